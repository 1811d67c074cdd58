// Stand-in for mshtml.IHTMLDocument2 (the Microsoft HTML Object Library COM interop, not available here).
// Only what frmGatherImagesFromWeb uses: the document's loading state and its images.
using System.Collections;

namespace mshtml
{
    /// <summary>
    /// An HTML document: loading state and image elements.
    /// </summary>
    public interface IHTMLDocument2
    {
        /// <summary>
        /// "loading", "interactive" or "complete".
        /// </summary>
        string readyState { get; }

        /// <summary>
        /// The document's image elements.
        /// </summary>
        IEnumerable images { get; }
    }
}
