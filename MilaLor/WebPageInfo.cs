/*
 * Holds the state of one browser page: its tab, its browser control, load progress, address,
 * title, back and forward availability, and a list of URL entries. Most properties are plain
 * get/set pairs that the owner keeps current. Only the creation time and the URL list reference
 * are fixed at construction.
 */
using System;
using System.Collections.Generic;
using MilaLor.Controls;
using AxSHDocVw;

namespace MilaLor
{
    public class WebPageInfo
    {
        /// <summary>
        /// Environment.TickCount gives the milliseconds since system start at the moment the
        /// instance is created.
        /// </summary>
        private long createTime = Environment.TickCount;
        public long CreateTime
        {
            get { return createTime; }
        }

        private int process = 0;
        public int Process
        {
            get { return process; }
            set { process = value; }
        }

        private int totalProcess = 0;
        public int TotalProcess
        {
            get { return totalProcess; }
            set { totalProcess = value; }
        }

        private string url = string.Empty;
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        private bool canGoBack = false;
        public bool CanGoBack
        {
            get { return canGoBack; }
            set { canGoBack = value; }
        }

        private bool canGoFormward = false;
        public bool CanGoForward
        {
            get { return canGoFormward; }
            set { canGoFormward = value; }
        }

        private List<UrlInfo> urlList = new List<UrlInfo>();
        public List<UrlInfo> UrlList
        {
            get { return urlList; }

        }


        /// <summary>
        /// Two entries count as duplicates only when both Url and Text are equal. For example, the
        /// same address with a different text is appended anyway. With repetitive true, every entry
        /// is appended, duplicate or not.
        /// </summary>
        public void AppendUrlToList(UrlInfo url, bool repetitive)
        {
            bool included = false;
            foreach (var item in urlList)
            {
                if (item.Url.Equals(url.Url) && item.Text.Equals(url.Text))
                {
                    included = true;
                    break;
                }
            }
            if (included && !repetitive)
            {
                return;
            }
            urlList.Add(url);
        }


        private string docTitle = string.Empty;
        public string DocumentTitle
        {
            get { return docTitle; }
            set { docTitle = value; }
        }


        private Tab tab;
        public Tab Tab
        {
            get { return tab; }
            set { tab = value; }
        }

        private AxWebBrowser browser;
        public AxWebBrowser Browser
        {
            get {  return browser; }
            set {  browser = value; }
        }


        public WebPageInfo(Tab tab, AxWebBrowser browser)
        {
            this.tab = tab;
            this.browser = browser;
        }
    }
}
