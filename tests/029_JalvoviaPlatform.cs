/*
 * Tests of sign-in, the function ribbon and function node editing. CPrincipal.Login leaves its
 * outcome on Csla's ApplicationContext.User, which the later checks and the screen context read,
 * so most tests sign in first rather than rely on whatever another test left there. The node
 * editing test saves real function rows through FunNodeEditList and restores them in its finally
 * block.
 */
using System.Linq;
using Csla;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Xunit;

namespace Jalvovia.Tests
{
    public class PlatformTests
    {
        [Fact]
        public void LoginWithRightPasswordSignsInAdministrator()
        {
            Assert.True(CPrincipal.Login("admin", "admin123"));

            // Login returns only a flag; the identity it signed in is read back from
            // ApplicationContext.User, and the cast expects a CIdentity there.
            CIdentity identity = (CIdentity)ApplicationContext.User.Identity;
            Assert.True(identity.IsAuthenticated);
            Assert.Equal("U0001", identity.Id);
            Assert.Equal("admin", identity.LoginId);
        }

        [Fact]
        public void LoginWithWrongPasswordIsRefused()
        {
            // Signing in successfully first shows that a refused attempt leaves no authenticated
            // user behind, not just that it returns false.
            Assert.True(CPrincipal.Login("admin", "admin123"));

            Assert.False(CPrincipal.Login("admin", "admin1234"));
            Assert.False(ApplicationContext.User.Identity.IsAuthenticated);
        }

        [Fact]
        public void RibbonFunctionsAreReadFromFunctionRows()
        {
            Assert.True(CPrincipal.Login("admin", "admin123"));

            HeadFunInfos heads = HeadFunInfos.NewHeadFunInfos("U0001");
            Assert.Contains(heads, f => f.Id == "F09" && f.Name == "系统管理");

            UserFunInfos funs = UserFunInfos.NewUserFunInfos("F09");
            // The expected array is compared in order, so the rows must come back with F09001
            // before F09001001.
            Assert.Equal(new[] { "F09001", "F09001001" }, funs.Select(f => f.Id).ToArray());
            Assert.Equal(2, funs[0].Style);
            Assert.Equal("Main.dll", funs[1].DllName);
            Assert.Equal("Main.Options.FunNodeOptionForm", funs[1].ClassName);
        }

        // The context that the ribbon gives a screen holds its function only; its roles are the signed-in user's.
        [Fact]
        public void ScreenContextHasTheRolesOfTheSignedInUser()
        {
            Assert.True(CPrincipal.Login("admin", "admin123"));

            MyContext context = new MyContext();
            context.CurrFunction = Function.GetFunInfo("F01018009");
            Assert.True(context.CurrRoleInfos.ExistRole("数据管理员"));
        }

        [Fact]
        public void EditedFunctionNodeIsSavedAndReadBack()
        {
            FunNodeEditList list = FunNodeEditList.GetFunNode();
            FunNodeEdit node = list.Single(f => f.Id == "F09001001");
            FunNodeEdit fresh = new FunNodeEdit();
            string seen = null;
            // The handler records DllName when PropertyChanged fires, so the check shows the new
            // value is already stored at that moment.
            fresh.PropertyChanged += (s, e) => seen = fresh.DllName;
            fresh.DllName = "Main.dll";
            Assert.Equal("Main.dll", seen);
            try
            {
                node.Name = "功能节点维护X";
                // Save returns a new list, so the node is looked up again in the returned list
                // before the next edit.
                list = list.Save();

                Assert.Equal("功能节点维护X", Function.GetFunInfo("F09001001").Name);

                // A change of the flow fields alone is saved too.
                node = list.Single(f => f.Id == "F09001001");
                node.HasFlow = true;
                node.FlowId = "FLOW-1";
                // IsSavable being true shows that changing only HasFlow and FlowId marks the list
                // as changed.
                Assert.True(list.IsSavable);
                list = list.Save();

                Function saved = Function.GetFunInfo("F09001001");
                Assert.True(saved.HasFlow);
                Assert.Equal("FLOW-1", saved.FlowId);
            }
            finally
            {
                // The list is loaded afresh so the restore works whether or not the saves above
                // succeeded.
                FunNodeEditList again = FunNodeEditList.GetFunNode();
                FunNodeEdit old = again.Single(f => f.Id == "F09001001");
                old.Name = "功能节点维护";
                old.HasFlow = false;
                old.FlowId = "";
                again.Save();
            }
        }
    }
}
