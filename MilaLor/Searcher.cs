using System;

namespace MilaLor
{
    /// <summary>
    /// One search provider: its name and the address that the query text is appended to.
    /// </summary>
    public class Searcher
    {
        private string name;
        public string Name
        {
            get { return name; }
        }

        private string url;
        public string Url
        {
            get { return url; }
        }

        public Searcher(string name, string url)
        {
            this.name = name;
            this.url = url;
        }

        public string Search(string message, SearchKinds kind)
        {
            return url + Uri.EscapeDataString(message);
        }
    }
}
