using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// The post composer's HTML editor. The composer writes and reads the page through
    /// webBrowser (DocumentText, Document.Write, Document.All[0].InnerHtml). There is no browser
    /// engine to render it here, so the page is kept as its HTML text in a multi-line text box,
    /// where it can also be edited.
    /// </summary>
    public class HTMLEditUserControl : UserControl
    {
        public HtmlTextBrowser webBrowser;

        public HTMLEditUserControl()
        {
            webBrowser = new HtmlTextBrowser();
            webBrowser.Dock = DockStyle.Fill;
            Controls.Add(webBrowser);
        }
    }

    /// <summary>
    /// Holds the page's HTML as its text; DocumentText and Document give back what was written.
    /// </summary>
    public class HtmlTextBrowser : TextBox
    {
        public HtmlTextBrowser()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            Document = new HtmlTextDocument(this);
        }

        public string DocumentText
        {
            get { return Text; }
            set { Text = value; }
        }

        public HtmlTextDocument Document { get; private set; }
    }

    /// <summary>
    /// The page: Write replaces it (a write to a loaded page opens it anew), and its only
    /// element, All[0], is the whole page, whose InnerHtml is the HTML held.
    /// </summary>
    public class HtmlTextDocument
    {
        private readonly HtmlTextBrowser browser;

        public HtmlTextDocument(HtmlTextBrowser browser_)
        {
            browser = browser_;
        }

        public void Write(string text)
        {
            browser.Text = text;
        }

        public HtmlTextDocument[] All
        {
            get { return new HtmlTextDocument[] { this }; }
        }

        public string InnerHtml
        {
            get { return browser.Text; }
        }
    }
}
