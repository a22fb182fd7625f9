/*
 * Keeps a static, process-wide list of web search providers, seeded with one entry by the static
 * constructor, and tracks which provider is current.
 */
using System.Collections.Generic;

namespace MilaLor
{
    public enum SearchKinds
    { 
        WEB
    }

    public class WebSearchManager
    {
        static WebSearchManager()
        {
            sercherList.Add(new Searcher("百度", "http://www.baidu.com/s?wd="));
        }

        private static List<Searcher> sercherList = new List<Searcher>();
        public static List<Searcher> SearcherList
        {
            get { return sercherList; }
            set { sercherList = value; }
        }

        private static Searcher currentSearcher;
        public static Searcher CurrentSearcher
        {
            // Falls back lazily to the first provider when none is set, so assigning null
            // reselects it on the next read. An empty list yields null.
            get
            {
                if (currentSearcher== null && sercherList.Count>0)
                {
                    currentSearcher = sercherList[0];
                }
                return currentSearcher;
            }
            set
            {
                currentSearcher = value;
            }
        }
    }
}
