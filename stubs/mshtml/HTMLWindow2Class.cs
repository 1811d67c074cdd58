// Stand-in for mshtml.HTMLWindow2Class (the Microsoft HTML Object Library COM interop, not available here).
// Only what frmGatherImagesFromWeb uses: the document a window shows.
namespace mshtml
{
    /// <summary>
    /// A browser window (or frame window).
    /// </summary>
    public class HTMLWindow2Class
    {
        private IHTMLDocument2 _document;

        /// <summary>
        /// The document shown in the window.
        /// </summary>
        public IHTMLDocument2 document
        {
            get { return _document; }
            set { _document = value; }
        }
    }
}
