/*
 * Tests of the browser add-on: substring matching against the blacklist, the address built by the
 * current web searcher, and a FormMain menu click that opens a portal page in an embedded browser.
 * BlackListManager.BlackList is static, so the list set here stays in place for later callers.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxSHDocVw;
using Jalvovia.Platform;
using MilaLor;
using Xunit;

namespace Jalvovia.Tests
{
    public class MilaLorTests
    {
        [Fact]
        public void BlackListMatchesAddressContainingAnEntryButNotItsParentDomain()
        {
            BlackListManager.BlackList = new StringCollection { "ads.example.com" };

            Assert.True(BlackListManager.IsInBlackList("http://ads.example.com/banner"));
            // A shorter parent domain does not contain the full entry, so it does not match.
            Assert.False(BlackListManager.IsInBlackList("example.com"));
            Assert.False(BlackListManager.IsInBlackList("http://www.example.org/"));
            Assert.False(BlackListManager.IsInBlackList(""));
        }

        [Fact]
        public void SearchGoesToFirstProviderWithQueryEscaped()
        {
            string url = WebSearchManager.CurrentSearcher.Search("mono 窗体", SearchKinds.WEB);

            // The space becomes %20 and each non-ASCII character becomes its UTF-8 bytes,
            // percent-encoded.
            Assert.Equal("http://www.baidu.com/s?wd=mono%20%E7%AA%97%E4%BD%93", url);
        }

        // A menu entry opens the portal page that signs the user in; its fields come joined as link$wbs$user$password$name,
        // and a password that holds '$' reaches the page whole.
        [Fact]
        public void MenuEntryPassesAPasswordWithADollarSignToThePortalWhole()
        {
            using (FormMain form = new FormMain())
            {
                form.Context = new MyContext();
                // The string splits into six pieces at '$'; the expected URL needs pa and ss
                // rejoined as one password between the user and the final name.
                form.MainMenuClick("Systemasp/Portal.aspx$0107$admin$pa$ss$内部浏览器");
                // splitContainer1 is private, so it is read by reflection.
                SplitContainer split = (SplitContainer)typeof(FormMain).GetField("splitContainer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                AxWebBrowser browser = split.Panel2.Controls.OfType<AxWebBrowser>().Single();
                // The password reaches the URL encrypted, with the user name given as the second
                // argument of EncryptStr.
                Assert.EndsWith("&DefaultLoginUserName=admin&DefaultLoginPassWord=" + Crypt.EncryptStr("pa$ss", "admin"), browser.LocationURL);
            }
        }
    }
}
