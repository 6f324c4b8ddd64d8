// Stand-in for the mshtml interop interfaces, which no registry serves: only the members
// ShuiFaUpdate calls. ZU14's HtmlEditor stand-in implements them over its text box.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        string text { get; }
        void pasteHTML(string html);
    }
}
