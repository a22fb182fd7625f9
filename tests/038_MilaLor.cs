using System.Collections.Specialized;
using MilaLor;
using Xunit;

namespace Jalvovia.Tests
{
    public class MilaLorTests
    {
        [Fact]
        public void BlackListMatchesAddressContainingAnEntryButNotItsParentDomain()
        {
            // BlackList is static, and this replaces whatever list was set before.
            BlackListManager.BlackList = new StringCollection { "ads.example.com" };

            Assert.True(BlackListManager.IsInBlackList("http://ads.example.com/banner"));
            // An address matches only when it contains a whole entry, so the parent domain alone
            // doesn't match.
            Assert.False(BlackListManager.IsInBlackList("example.com"));
            Assert.False(BlackListManager.IsInBlackList("http://www.example.org/"));
            Assert.False(BlackListManager.IsInBlackList(""));
        }

        [Fact]
        public void SearchGoesToFirstProviderWithQueryEscaped()
        {
            string url = WebSearchManager.CurrentSearcher.Search("mono 窗体", SearchKinds.WEB);

            // The query is percent-escaped as UTF-8, with the space written as %20.
            Assert.Equal("http://www.baidu.com/s?wd=mono%20%E7%AA%97%E4%BD%93", url);
        }
    }
}
