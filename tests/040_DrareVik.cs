/*
 * Tests the main window. The ribbon test signs in as admin, builds the menu through a subclass and
 * checks the texts and order of pages, groups and buttons. The sign-in test drives LoginForm from
 * timers on the UI thread, first with a wrong password and then with the right one, and checks the
 * Csla principal after each attempt.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationContext = Csla.ApplicationContext;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DrareVik;
using Jalvovia.Platform.Security;
using Xunit;

namespace Jalvovia.Tests
{
    // The main window: signing in through LoginForm and the ribbon built from the function rows.
    public class DrareVikTests
    {
        /// <summary>
        /// Calls the protected InitializeMainMenu and hands back the private ribbon field that it
        /// fills.
        /// </summary>
        private class TestRibbonForm : MainRibbonForm
        {
            public RibbonControl Build()
            {
                InitializeMainMenu();
                return (RibbonControl)typeof(MainRibbonForm).GetField("ribbon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            }
        }

        // Shows the sign-in dialog as DoLogin does, types the name and password and presses OK; a refusal's message box
        // is closed (by a second timer, as the first one waits in the click) and then the dialog is cancelled.
        private static DialogResult SignIn(string user, string password, out bool refused)
        {
            bool told = false;
            using (LoginForm form = new LoginForm())
            using (Timer type = new Timer())
            using (Timer dismiss = new Timer())
            {
                type.Interval = 200;
                type.Tick += delegate
                {
                    // Stopping first makes the typing and the click happen only once. If the click
                    // leaves DialogResult other than OK, closing the dialog makes ShowDialog
                    // return Cancel.
                    type.Stop();
                    form.Controls["txtUserName"].Text = user;
                    form.Controls["txtPassword"].Text = password;
                    ((Button)form.Controls["btOk"]).PerformClick();
                    if (form.DialogResult != DialogResult.OK)
                        form.Close();
                };
                dismiss.Interval = 300;
                dismiss.Tick += delegate
                {
                    // Any modal form other than the dialog itself is taken as the refusal message,
                    // and closing it sets told.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToArray())
                    {
                        told = true;
                        f.Close();
                    }
                };
                type.Start();
                dismiss.Start();
                DialogResult result = form.ShowDialog();
                refused = told;
                return result;
            }
        }

        [Fact]
        public void RibbonPagesGroupsAndButtonsComeFromTheFunctionRows()
        {
            Assert.True(CPrincipal.Login("admin", "admin123"));
            using (TestRibbonForm form = new TestRibbonForm())
            {
                RibbonControl ribbon = form.Build();
                string[] pages = ribbon.Pages.Cast<RibbonPage>().Select(p => p.Text).ToArray();
                Assert.Equal("基础信息", pages.First());
                Assert.Equal("系统设置", pages.Last());

                RibbonPage query = ribbon.Pages.Cast<RibbonPage>().Single(p => p.Text == "领导查询");
                RibbonPageGroup group = query.Groups.Cast<RibbonPageGroup>().Single(g => g.Text == "网页查询");
                BarItem button = Assert.Single(group.ItemLinks.Cast<BarItemLink>()).Item;
                Assert.Equal("内部浏览器", button.Caption);
                // The button's Tag holds the function row's Id.
                Assert.Equal("F07009001", button.Tag);

                RibbonPage system = ribbon.Pages.Cast<RibbonPage>().Last();
                Assert.Equal(new[] { "用户登录", "系统设置" }, system.Groups.Cast<RibbonPageGroup>().Select(g => g.Text).ToArray());
            }
        }

        [Fact]
        public void LoginFormRefusesAWrongPasswordAndSignsInWithTheRightOne()
        {
            bool refused;
            // A wrong password gives Cancel, a message box that had to be closed, and no
            // authenticated user.
            Assert.Equal(DialogResult.Cancel, SignIn("admin", "wrong", out refused));
            Assert.True(refused);
            Assert.False(ApplicationContext.User.Identity.IsAuthenticated);

            // The right password returns OK without a message, and the identity carries the login
            // name.
            Assert.Equal(DialogResult.OK, SignIn("admin", "admin123", out refused));
            Assert.False(refused);
            Assert.Equal("admin", ((CIdentity)ApplicationContext.User.Identity).LoginId);
        }
    }
}
