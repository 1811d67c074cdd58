// Stand-in for mshtml.IHTMLElement (the Microsoft HTML Object Library COM interop, not available here).
// Only what frmGatherImagesFromWeb uses: an element of a web page's document.
namespace mshtml
{
    /// <summary>
    /// An element of an HTML document.
    /// </summary>
    public interface IHTMLElement
    {
    }
}
