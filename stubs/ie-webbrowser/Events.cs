// Stand-in for the event classes of Internet Explorer's WebBrowser ActiveX control
// (AxSHDocVw.DWebBrowserEvents2_*), with the fields that Form1 reads.
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);
    public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);
    public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(object sender, DWebBrowserEvents2_CommandStateChangeEvent e);

    /// <summary>
    /// The real event also carries the flags, frame name, post data, headers and a cancel field.
    /// This stub keeps only uRL, so a handler here can't cancel a navigation.
    /// </summary>
    public class DWebBrowserEvents2_BeforeNavigate2Event
    {
        public object uRL;
        public DWebBrowserEvents2_BeforeNavigate2Event(object uRL) { this.uRL = uRL; }
    }

    public class DWebBrowserEvents2_NavigateComplete2Event
    {
        public object uRL;
        public DWebBrowserEvents2_NavigateComplete2Event(object uRL) { this.uRL = uRL; }
    }

    public class DWebBrowserEvents2_DocumentCompleteEvent
    {
        public object uRL;
        public DWebBrowserEvents2_DocumentCompleteEvent(object uRL) { this.uRL = uRL; }
    }

    public class DWebBrowserEvents2_NavigateErrorEvent
    {
        public object uRL;
        public object statusCode;
        public DWebBrowserEvents2_NavigateErrorEvent(object uRL, object statusCode) { this.uRL = uRL; this.statusCode = statusCode; }
    }

    public class DWebBrowserEvents2_CommandStateChangeEvent
    {
        public int command;
        public bool enable;
        public DWebBrowserEvents2_CommandStateChangeEvent(int command, bool enable) { this.command = command; this.enable = enable; }
    }
}
