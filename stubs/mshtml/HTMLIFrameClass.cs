// Stand-in for mshtml.HTMLIFrameClass (the Microsoft HTML Object Library COM interop, not available here).
// Only what frmGatherImagesFromWeb uses: an <iframe> element and the window it shows.
namespace mshtml
{
    /// <summary>
    /// An &lt;iframe&gt; element.
    /// </summary>
    public class HTMLIFrameClass : IHTMLElement
    {
        private object _contentWindow;

        /// <summary>
        /// The window (an HTMLWindow2Class) the frame shows.
        /// </summary>
        public object contentWindow
        {
            get { return _contentWindow; }
            set { _contentWindow = value; }
        }
    }
}
