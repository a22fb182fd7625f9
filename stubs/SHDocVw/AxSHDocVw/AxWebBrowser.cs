// Stands in for AxSHDocVw.AxWebBrowser, the Windows Forms (ActiveX) wrapper of Internet Explorer's
// WebBrowser control from the SHDocVw COM library. It fetches and renders no page: a navigation keeps the
// address and the back/forward history, takes the title of a local (file:) page, shows the address and
// title, and raises the browser's events in the order Internet Explorer raises them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SHDocVw;

namespace AxSHDocVw
{
    public class AxWebBrowser : Control
    {
        private readonly List<string> history = new List<string>();
        private int position = -1;
        private string locationURL = string.Empty;
        private string locationName = string.Empty;
        private object document;

        public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
        public event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;
        public event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
        public event DWebBrowserEvents2_NewWindow3EventHandler NewWindow3;
        public event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;
        public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        public event DWebBrowserEvents2_WindowClosingEventHandler WindowClosing;

        public AxWebBrowser()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public bool Silent { get; set; }

        public object Application
        {
            get { return this; }
        }

        public object Document
        {
            get { return document; }
        }

        public string LocationURL
        {
            get { return locationURL; }
        }

        public string LocationName
        {
            get { return locationName; }
        }

        /// <summary>
        /// Navigation here is synchronous, and every event fires before Navigate returns, whereas
        /// the real control loads the page asynchronously and raises these events later.
        /// </summary>
        public void Navigate(string URL)
        {
            if (!Load(URL)) return;
            history.RemoveRange(position + 1, history.Count - position - 1);
            history.Add(URL);
            position = history.Count - 1;
            Complete();
        }

        public void GoBack()
        {
            if (position <= 0) throw new InvalidOperationException("No page to go back to.");
            if (!Load(history[position - 1])) return;
            position--;
            Complete();
        }

        public void GoForward()
        {
            if (position >= history.Count - 1) throw new InvalidOperationException("No page to go forward to.");
            if (!Load(history[position + 1])) return;
            position++;
            Complete();
        }

        public void GoHome()
        {
            Navigate("about:blank");
        }

        public void Refresh2()
        {
            if (document == null) return;
            Load(locationURL);
            Complete();
        }

        /// <summary>
        /// Stop does nothing in this stub, since no load is ever left pending.
        /// </summary>
        public void Stop()
        {
        }

        /// <summary>
        /// ExecWB always throws in this stub, unlike the real control, which runs save, print and
        /// print preview on the loaded page.
        /// </summary>
        public void ExecWB(OLECMDID cmdID, OLECMDEXECOPT cmdexecopt)
        {
            throw new NotSupportedException("The browser stand-in has no rendered page to " + cmdID + ".");
        }

        private bool Load(string url)
        {
            var before = new DWebBrowserEvents2_BeforeNavigate2Event(url, false);
            if (BeforeNavigate2 != null) BeforeNavigate2(this, before);
            if (before.cancel) return false;

            locationURL = url;
            locationName = ReadTitle(url);
            // Document is an empty mshtml.HTMLDocument in this stub, unlike Internet Explorer,
            // which parses the fetched page into it.
            document = new mshtml.HTMLDocument();
            if (NavigateComplete2 != null) NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(url));
            if (TitleChange != null) TitleChange(this, new DWebBrowserEvents2_TitleChangeEvent(locationName));
            return true;
        }

        private void Complete()
        {
            if (CommandStateChange != null)
            {
                CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent(1, position < history.Count - 1));
                CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent(2, position > 0));
            }
            if (ProgressChange != null) ProgressChange(this, new DWebBrowserEvents2_ProgressChangeEvent(100, 100));
            if (DocumentComplete != null) DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(locationURL));
            Invalidate();
        }

        // A local page gives its <title>; any other address is its own title, as Internet Explorer shows it.
        private static string ReadTitle(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile && File.Exists(uri.LocalPath))
            {
                Match m = Regex.Match(File.ReadAllText(uri.LocalPath), "<title>(.*?)</title>",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Success) return m.Groups[1].Value.Trim();
            }
            return url;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(locationName + Environment.NewLine + locationURL, Font, Brushes.Black, 10, 10);
        }
    }
}
