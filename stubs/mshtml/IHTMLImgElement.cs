// Stand-in for mshtml.IHTMLImgElement (the Microsoft HTML Object Library COM interop, not available here).
// Only what frmGatherImagesFromWeb uses: the address of an <img> element's picture.
namespace mshtml
{
    /// <summary>
    /// An &lt;img&gt; element.
    /// </summary>
    public interface IHTMLImgElement
    {
        /// <summary>
        /// The full address of the picture.
        /// </summary>
        string href { get; }
    }
}
