// Stand-in for the mshtml interop assembly (the document object model of Internet Explorer's
// engine), which no package serves: only the members that MainForm's copy handlers call.
// Nothing implements them here, since Mono's WebBrowser has no engine and no document.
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
    }
}
