// Stand-in for the ZU14 HtmlEditor control, which no registry serves, and for the browser inside
// it: Mono's WebBrowser shows nothing. The body is a multi-line text box holding the HTML; its two
// buttons raise myClick (insert a link) and InsertPicClick (insert a picture).
using System;
using System.Windows.Forms;
using mshtml;

namespace ZU14.OpenSource.Controls
{
    public class HtmlEditor : UserControl
    {
        public readonly EditorBrowser webBrowserBody = new EditorBrowser();
        public event EventHandler myClick;
        public event EventHandler InsertPicClick;

        public HtmlEditor()
        {
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            Button link = new Button { Name = "btnLink", Text = "插入链接", AutoSize = true };
            link.Click += (s, e) => myClick?.Invoke(this, e);
            Button pic = new Button { Name = "btnPic", Text = "插入图片", AutoSize = true };
            pic.Click += (s, e) => InsertPicClick?.Invoke(this, e);
            bar.Controls.Add(link);
            bar.Controls.Add(pic);
            webBrowserBody.Dock = DockStyle.Fill;
            Controls.Add(webBrowserBody);
            Controls.Add(bar);
        }

        public string Html
        {
            get { return webBrowserBody.DocumentText; }
            set { webBrowserBody.DocumentText = value; }
        }
    }

    /// <summary>The stand-in browser: the HTML as text, its selection as an mshtml text range.</summary>
    public class EditorBrowser : TextBox, IHTMLDocument2, IHTMLSelectionObject
    {
        public EditorBrowser()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            HideSelection = false;
        }

        public string DocumentText
        {
            get { return Text; }
            set { Text = value; }
        }

        public EditorBrowser Document { get { return this; } }
        public EditorBrowser Body { get { return this; } }
        public string InnerHtml { get { return Text; } }
        public object DomDocument { get { return this; } }
        public IHTMLSelectionObject selection { get { return this; } }
        public object createRange() { return new TextRange(this, SelectionStart, SelectionLength); }

        private class TextRange : IHTMLTxtRange
        {
            private readonly TextBox box;
            private readonly int start, length;

            public TextRange(TextBox box, int start, int length)
            {
                this.box = box;
                this.start = start;
                this.length = length;
            }

            public string text { get { return box.Text.Substring(start, length); } }

            public void pasteHTML(string html)
            {
                box.Text = box.Text.Substring(0, start) + html + box.Text.Substring(start + length);
                box.Select(start, html.Length);
            }
        }
    }
}
