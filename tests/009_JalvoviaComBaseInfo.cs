/*
 * Opens the base-info screen and fires its shown step by hand, then reads what was passed to the
 * embedded ActiveX form. The current function decides the FormClassName. A screen with a single
 * permitted department also passes that department's id and name. Each test logs in first because
 * the login name is passed along as well.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AxBaseInfoActivePrj;
using Jalvovia.Com.BaseInfo;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Xunit;

namespace Jalvovia.Tests
{
    // The base-info screen hands the department and the form's name to the ActiveX base-info form when it is shown.
    public class ComBaseInfoTests
    {
        private static AxBaseInfoActiveFormX Shown(BaseInfoActiveForm form)
        {
            // OnShown is protected on Form, so it is called through reflection. The ActiveX
            // control is then read from the first child of the first child control.
            typeof(Form).GetMethod("OnShown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            return (AxBaseInfoActiveFormX)form.Controls[0].Controls[0];
        }

        [Fact]
        public void SupplierScreenPassesTheOnlyPermittedDepartment()
        {
            Assert.True(CPrincipal.Login("admin", "admin123"));
            using (BaseInfoActiveForm form = new BaseInfoActiveForm())
            {
                form.Context = new MyContext();
                form.Context.CurrFunction = Function.GetFunInfo("F01009003");
                SelectDeptInfos depts = new SelectDeptInfos();
                // IsReadOnly is cleared through reflection so that the following Add is accepted.
                typeof(SelectDeptInfos).GetProperty("IsReadOnly").SetValue(depts, false);
                depts.Add(DeptInfo.NewDeptInfo("D0101"));
                form.Context.CurrDeptInfos = depts;

                AxBaseInfoActiveFormX ax = Shown(form);

                Assert.Equal("D0101", ax.PrjId);
                Assert.Equal("示例项目", ax.PrjName);
                Assert.Equal("TF_Supplier", ax.FormClassName);
                // The IP property carries the login name used above.
                Assert.Equal("admin", ax.IP);
            }
        }

        [Fact]
        public void OtherScreensTakeNoDepartment()
        {
            Assert.True(CPrincipal.Login("admin", "admin123"));
            using (BaseInfoActiveForm form = new BaseInfoActiveForm())
            {
                form.Context = new MyContext();
                form.Context.CurrFunction = Function.GetFunInfo("F01009001");
                // For this function the class name comes from TransferId, and no department is
                // passed, so PrjId stays null.
                form.Context.CurrFunction.TransferId = "TContractQueryForm";

                AxBaseInfoActiveFormX ax = Shown(form);

                Assert.Null(ax.PrjId);
                Assert.Equal("TContractQueryForm", ax.FormClassName);
            }
        }
    }
}
