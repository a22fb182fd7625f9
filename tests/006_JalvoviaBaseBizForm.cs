using System;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Xunit;

namespace Jalvovia.Tests
{
    /// <summary>A flow bill as the Biz parts write them, listed by the instance list control.</summary>
    [Serializable]
    public class BaseBizFormTestBill : BaseInstanceBiz<BaseBizFormTestBill>
    {
        private string _Name = "";

        [PropertyBind("名称", 120, true)]
        public string Name
        {
            get { return _Name; }
            // PropertyHasChanged is raised only when the value really differs, so assigning the
            // same name leaves the bill clean.
            set { if (_Name != value) { _Name = value; PropertyHasChanged("Name"); } }
        }
    }

    /// <summary>A query object with a statistics period, as the report queries of the Biz parts have.</summary>
    public class BaseBizFormTestPeriodQuery : IStatPeriod
    {
        /// <summary>
        /// The same StatPeriod instance is returned on every call, so a control that edits it is
        /// visible through any earlier reference.
        /// </summary>
        private readonly StatPeriod period = new StatPeriod(PeriodStyle.spMonth);

        public StatPeriod GetStatPeriod()
        {
            return period;
        }
    }

    /// <summary>A form that forbids editing, as a flow form does for a committed bill.</summary>
    public class BaseBizFormTestLockedForm : Form, IAuthorization
    {
        /// <summary>
        /// Always answering false makes a hosted modify control read-only as soon as it is added.
        /// </summary>
        public bool CanModify()
        {
            return false;
        }
    }

    public class BaseBizFormTests
    {
        [Fact]
        public void InstanceListControlLoadsTheBillsOfItsProjectAndFunction()
        {
            string[] ids = new string[3];
            for (int i = 0; i < 3; i++)
            {
                BaseBizFormTestBill bill = BaseInstanceBiz<BaseBizFormTestBill>.New();
                bill.PrjId = "D0101";
                // Bills 0 and 1 share the listed function and bill 2 does not, so the list must
                // filter on FunId as well as PrjId.
                bill.FunId = i < 2 ? "TEST-006-LIST" : "TEST-006-OTHER";
                bill.Name = "单据" + i;
                ids[i] = bill.Save().Id;
            }
            try
            {
                AllInstanceQueryListBizEx query = new AllInstanceQueryListBizEx();
                query.PrjId = "D0101";
                query.FunId = "TEST-006-LIST";
                query.BizObject = new BaseBizFormTestBill();
                BaseInstanceQueryListCtrl ctrl = new BaseInstanceQueryListCtrl(query);
                ctrl.InitForm(typeof(BaseBizFormTestBill));

                Assert.True(ctrl.Execute());

                // Two rows means bill 2 was left out. The focused row's Id must be one of the
                // first two saved ids, and a freshly saved bill is not yet committed.
                Assert.Equal(2, ctrl.gridView1.RowCount);
                ctrl.gridView1.FocusedRowHandle = 0;
                Assert.Contains(ctrl.Id, ids.Take(2));
                Assert.False(ctrl.IsCommit);

                // A BizObject that is not a bill makes Execute throw NotSupportedException instead
                // of returning false.
                ctrl.BizObject = new object();
                Assert.Throws<NotSupportedException>(() => ctrl.Execute());
            }
            finally
            {
                foreach (string id in ids)
                    BaseInstanceBiz<BaseBizFormTestBill>.Delete(id);
            }
        }

        [Fact]
        public void PeriodSelectionWithOnlyStartToDateRunsFrom2000ToThisMonth()
        {
            BaseBizFormTestPeriodQuery query = new BaseBizFormTestPeriodQuery();
            PeriodSelectCtrl ctrl = new PeriodSelectCtrl();
            ctrl.BizObject = query;

            // The period was fetched once at the start and is read again after each ShowType
            // change, so the control must change that object in place rather than replace it.
            ctrl.ShowType = new int[] { 3 };

            StatPeriod period = query.GetStatPeriod();
            Assert.Equal(PeriodStyle.spMonthsPeriod, period.PeriodStyle);
            Assert.Equal(new DateTime(2000, 1, 1), period.BeginDate);
            // The end is the last day of the current month, found as the first of the month plus
            // one month minus one day. For February of a leap year this gives the 29th.
            Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1), period.EndDate);

            ctrl.ShowType = new int[] { 2 };
            Assert.Equal(PeriodStyle.spYear, period.PeriodStyle);
            Assert.Equal(DateTime.Now.Year + "年", period.DisplayName);
        }

        [Fact]
        public void ModifyControlIsReadOnlyWhenItsFormForbidsEditingAndPassesTheFlagDown()
        {
            BaseModifyCtrl outer = new BaseModifyCtrl();
            Panel panel = new Panel();
            BaseModifyCtrl inner = new BaseModifyCtrl();
            panel.Controls.Add(inner);
            outer.Controls.Add(panel);

            // Setting the flag on the outer control reaches the inner one through the plain Panel
            // between them, both on and off.
            outer.ReadOnly = true;
            Assert.True(inner.ReadOnly);
            outer.ReadOnly = false;
            Assert.False(inner.ReadOnly);

            using (BaseBizFormTestLockedForm form = new BaseBizFormTestLockedForm())
            {
                form.Controls.Add(outer);
                // Adding the control to a form whose CanModify returns false turns ReadOnly on
                // without it being set.
                Assert.True(outer.ReadOnly);
            }
        }
    }
}
