// Stand-in for Internet Explorer's WebBrowser ActiveX control (AxSHDocVw.AxWebBrowser).
// Mono cannot host ActiveX: this control loads an address (http or file) and keeps the
// history and the events that Form1 uses. It renders no HTML: it paints the current
// address and the number of bytes loaded as plain text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Control, ISupportInitialize
    {
        const int CSC_NAVIGATEFORWARD = 1;
        const int CSC_NAVIGATEBACK = 2;

        List<string> _history = new List<string>();
        int _historyIndex = -1;
        int _loadNumber = 0;            // a new load or Stop makes older ones stale
        WebRequest _request;
        byte[] _loaded = new byte[0];

        public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        public event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
        public event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;
        public event EventHandler DownloadComplete;

        public AxHost.State OcxState { get; set; }
        public bool FullScreen { get; set; }
        public object Document { get; private set; }

        public AxWebBrowser()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// This stub ignores Flags, TargetFrameName, PostData and Headers and just loads the
        /// address, unlike the real control, which uses them for the target frame, posted data and
        /// extra request headers.
        /// </summary>
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            Load(URL, -1);
        }

        public void GoBack()
        {
            if (_historyIndex < 1)
                throw new InvalidOperationException("No page back in the history");
            Load(_history[_historyIndex - 1], _historyIndex - 1);
        }

        public void GoForward()
        {
            if (_historyIndex + 1 >= _history.Count)
                throw new InvalidOperationException("No page forward in the history");
            Load(_history[_historyIndex + 1], _historyIndex + 1);
        }

        public void Stop()
        {
            _loadNumber++;
            if (_request != null)
                _request.Abort();
        }

        // historyIndex: the entry that is loaded again, -1 for a new address.
        // No thread waits on a load: the request's asynchronous pair does the work.
        void Load(string url, int historyIndex)
        {
            Stop();
            int load = _loadNumber;
            if (BeforeNavigate2 != null)
                BeforeNavigate2(this, new DWebBrowserEvents2_BeforeNavigate2Event(url));
            try
            {
                WebRequest request = WebRequest.Create(url);
                _request = request;
                request.BeginGetResponse(delegate (IAsyncResult result) { Loaded(request, result, load, url, historyIndex); }, null);
            }
            catch (Exception ex)
            {
                Report(load, url, null, ex.Message, historyIndex);
            }
        }

        // on the thread that completes the request: reads the page, or the failure's status
        void Loaded(WebRequest request, IAsyncResult result, int load, string url, int historyIndex)
        {
            byte[] data = null;
            object status = null;
            try
            {
                using (WebResponse response = request.EndGetResponse(result))
                using (Stream stream = response.GetResponseStream())
                {
                    MemoryStream ms = new MemoryStream();
                    stream.CopyTo(ms);
                    data = ms.ToArray();
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse http = ex.Response as HttpWebResponse;
                // The real control's NavigateError gives a numeric status code. Here an HTTP
                // failure also gives its int status, but other failures give a WebExceptionStatus,
                // or the exception message as a string.
                status = http != null ? (object)(int)http.StatusCode : ex.Status;
                if (ex.Response != null)
                    ex.Response.Close();
            }
            catch (Exception ex)
            {
                status = ex.Message;
            }
            Report(load, url, data, status, historyIndex);
        }

        // raises the load's events on the UI thread, unless a newer load or Stop came since
        void Report(int load, string url, byte[] data, object status, int historyIndex)
        {
            try
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    if (load != _loadNumber)
                        return;
                    if (data == null)
                        OnNavigateError(url, status);
                    else
                        OnLoaded(url, data, historyIndex);
                });
            }
            catch (InvalidOperationException)
            {
                // the window was closed while the page loaded
            }
        }

        void OnNavigateError(string url, object status)
        {
            if (NavigateError != null)
                NavigateError(this, new DWebBrowserEvents2_NavigateErrorEvent(url, status));
        }

        void OnLoaded(string url, byte[] data, int historyIndex)
        {
            if (historyIndex < 0)
            {
                _history.RemoveRange(_historyIndex + 1, _history.Count - (_historyIndex + 1));
                _history.Add(url);
                historyIndex = _history.Count - 1;
            }
            _historyIndex = historyIndex;
            _loaded = data;
            Document = new mshtml.HTMLDocumentClass(url, data);
            Invalidate();

            if (NavigateComplete2 != null)
                NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(url));
            if (DownloadComplete != null)
                DownloadComplete(this, EventArgs.Empty);
            if (DocumentComplete != null)
                DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(url));
            if (CommandStateChange != null)
            {
                CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent(CSC_NAVIGATEBACK, _historyIndex > 0));
                CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent(CSC_NAVIGATEFORWARD, _historyIndex + 1 < _history.Count));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string url = _historyIndex >= 0 ? _history[_historyIndex] : "";
            e.Graphics.DrawString(url + "\n" + _loaded.Length + " bytes", Font, Brushes.Black, 4, 4);
        }
    }
}
