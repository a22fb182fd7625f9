namespace MilaLor
{
    /// <summary>
    /// One visited address and its text, kept in a page's history list.
    /// </summary>
    public class UrlInfo
    {
        private string url;
        public string Url
        {
            get { return url; }
        }

        private string text;
        public string Text
        {
            get { return text; }
        }

        public UrlInfo(string url, string text)
        {
            this.url = url;
            this.text = text;
        }
    }
}
