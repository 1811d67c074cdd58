// Stand-in for mshtml.HTMLDocument (the Microsoft HTML Object Library COM interop, not available here).
// The document object a web browser hands out, seen through both document interfaces.
namespace mshtml
{
    /// <summary>
    /// An HTML document.
    /// </summary>
    public interface HTMLDocument : IHTMLDocument2, IHTMLDocument3
    {
    }
}
