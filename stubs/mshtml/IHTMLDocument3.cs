// Stand-in for mshtml.IHTMLDocument3 (the Microsoft HTML Object Library COM interop, not available here).
// Only what frmGatherImagesFromWeb uses: finding elements by tag name.
using System.Collections;

namespace mshtml
{
    /// <summary>
    /// An HTML document: elements by tag name.
    /// </summary>
    public interface IHTMLDocument3
    {
        /// <summary>
        /// The document's elements with the given tag name.
        /// </summary>
        IEnumerable getElementsByTagName(string v);
    }
}
