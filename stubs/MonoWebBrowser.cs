// A plain stand-in for the WebBrowser control. Mono's WebBrowser needs a browser engine (Gecko
// through gluezilla) that Debian no longer ships: without it setting Url throws and Document is
// always null, so the Word import dialog can't even be made. A browser engine is a renderer and is
// not rebuilt here. This control, compiled into the program under the framework's name (as
// MonoComboBox.cs is), keeps the page the code writes to it and hands it back, runs no page script
// and renders nothing.
namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        private readonly HtmlDocument document = new HtmlDocument();

        public bool AllowWebBrowserDrop { get; set; }

        public bool IsWebBrowserContextMenuEnabled { get; set; }

        public bool WebBrowserShortcutsEnabled { get; set; }

        public object ObjectForScripting { get; set; }

        public bool ScrollBarsEnabled { get; set; }

        public bool ScriptErrorsSuppressed { get; set; }

        public Uri Url { get; set; }

        public string DocumentText
        {
            get { return document.Body.OuterHtml; }
            set { document.Body.OuterHtml = value ?? ""; }
        }

        public HtmlDocument Document
        {
            get { return document; }
        }

        /// <summary>The page written to the browser: OpenNew clears it, Write adds to it.</summary>
        public class HtmlDocument
        {
            public HtmlElement Body { get; } = new HtmlElement();

            public HtmlDocument OpenNew(bool replaceInHistory)
            {
                Body.OuterHtml = "";
                return this;
            }

            public void Write(string text)
            {
                Body.OuterHtml += text;
            }

            // Page scripts are not run.
            public object InvokeScript(string scriptName)
            {
                return null;
            }
        }

        public class HtmlElement
        {
            public string OuterHtml { get; set; } = "";
        }
    }
}
