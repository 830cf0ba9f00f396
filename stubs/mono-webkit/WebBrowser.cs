// Stand-in browser engine for Mono's System.Windows.Forms.WebBrowser, which Debian ships without
// one. Mono loads the assembly "mono-webkit" and creates Mono.WebKit.WebBrowser when
// MONO_BROWSER_ENGINE=webkit. It fetches pages over http (honouring http_proxy), parses them with
// HtmlAgilityPack and hands Mono the DOM; it draws nothing, runs no script and lays nothing out.
// Only the members Mono's WinForms calls do work; the rest throw NotSupportedException.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HtmlAgilityPack;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private IntPtr m_Handle;
        private Document m_Document;
        private readonly Navigation m_Navigation;
        private readonly Window m_Window;

        public WebBrowser()
        {
            m_Navigation = new Navigation(this);
            m_Window = new Window(this);
        }

        internal static System.Exception No()
        {
            return new NotSupportedException("Not supported by the stand-in browser engine");
        }

        /// <summary>
        /// Width and height are ignored and no view is created; the handle is kept only so that
        /// Navigate can find the control to raise its load events on.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            m_Handle = handle;
            Initialized = true;
            return true;
        }

        /// <summary>
        /// Starts a navigation: LoadStarted now, then the page is fetched and parsed on a worker
        /// thread and the rest of the load events are raised on the control's thread.
        /// </summary>
        internal void Navigate(string url)
        {
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(url, ""));
            new Thread(delegate()
            {
                string html;
                try
                {
                    // A 4xx or 5xx status makes GetResponse throw WebException, so the generated
                    // Error page is shown instead of the body the server sent, which a real
                    // browser would show.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(),
                        response.CharacterSet != null && response.CharacterSet.Length > 0 ? Encoding.GetEncoding(response.CharacterSet) : Encoding.UTF8))
                    {
                        html = reader.ReadToEnd();
                    }
                }
                catch (System.Exception ex)
                {
                    html = "<html><head><title>Error</title></head><body><p>" + WebUtility.HtmlEncode(ex.Message) + "</p></body></html>";
                }
                HtmlAgilityPack.HtmlDocument parsed = new HtmlAgilityPack.HtmlDocument();
                parsed.LoadHtml(html);
                Document document = new Document(parsed, url);
                // LoadCommited, ProgressChanged at 100 of 100 and LoadFinished all arrive together
                // once parsing ends, rather than step by step while the page loads as in a real
                // engine.
                Control.FromHandle(m_Handle).BeginInvoke((MethodInvoker)delegate
                {
                    m_Document = document;
                    if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(url));
                    if (ProgressChanged != null) ProgressChanged(this, new Mono.WebBrowser.ProgressChangedEventArgs(100, 100));
                    if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(url));
                });
            }) { IsBackground = true }.Start();
        }

        public bool Initialized { get; private set; }
        public IWindow Window { get { return m_Window; } }
        public IDocument Document { get { return m_Document; } }
        public INavigation Navigation { get { return m_Navigation; } }
        public bool Offline { get { return false; } set { throw No(); } }

        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] content) { throw No(); }
        public void Render(string html) { throw No(); }
        public void Render(string html, string uri, string contentType) { throw No(); }
        public void ExecuteScript(string script) { throw No(); }

        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event Mono.WebBrowser.ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }

    /// <summary>Navigation: only Go(url) works; there is no history.</summary>
    class Navigation : INavigation
    {
        private readonly WebBrowser m_Browser;

        public Navigation(WebBrowser browser)
        {
            m_Browser = browser;
        }

        public void Go(string url) { m_Browser.Navigate(url); }
        /// <summary>
        /// The load flags are ignored.
        /// </summary>
        public void Go(string url, LoadFlags flags) { m_Browser.Navigate(url); }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }
        public bool Back() { throw WebBrowser.No(); }
        public bool Forward() { throw WebBrowser.No(); }
        public void Home() { throw WebBrowser.No(); }
        public void Reload() { throw WebBrowser.No(); }
        public void Reload(ReloadOption option) { throw WebBrowser.No(); }
        /// <summary>
        /// Stop does nothing, so a navigation already under way still finishes and raises its load
        /// events.
        /// </summary>
        public void Stop() { }
        public void Go(int index) { throw WebBrowser.No(); }
        public void Go(int index, bool relative) { throw WebBrowser.No(); }
    }

    /// <summary>The window: only its document.</summary>
    class Window : IWindow
    {
        private readonly WebBrowser m_Browser;

        public Window(WebBrowser browser)
        {
            m_Browser = browser;
        }

        public IDocument Document { get { return m_Browser.Document; } }
        public IWindowCollection Frames { get { throw WebBrowser.No(); } }
        public string Name { get { return ""; } set { throw WebBrowser.No(); } }
        public IWindow Parent { get { return this; } }
        public string StatusText { get { return ""; } }
        public IWindow Top { get { return this; } }
        public IHistory History { get { throw WebBrowser.No(); } }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void Focus() { }
        public void Open(string url) { throw WebBrowser.No(); }
        public void ScrollTo(int x, int y) { throw WebBrowser.No(); }
        public event EventHandler Load;
        public event EventHandler Unload;
        public event EventHandler OnFocus;
        public event EventHandler OnBlur;
        public event EventHandler Error;
        public event EventHandler Scroll;
    }
}
