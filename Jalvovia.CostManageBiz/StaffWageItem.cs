/*
 * Holds one staff wage row as a child business object: name, post, three wage parts and a memo.
 * Each value lives in a field behind a property whose setter reports a change only when the new
 * value differs. The wage total is not stored; it is summed from the three parts on every read.
 * CostBillSubListCtrl.InitColumns reads the PropertyBind attributes to build the grid columns.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 单位人员工资的一行：应发工资 = 基本工资 + 奖金 + 津贴
    /// </summary>
    [Serializable]
    public class StaffWageItem : BaseInfoBiz<StaffWageItem>
    {
        private string _StaffName = "";
        private string _Post = "";
        private decimal _BaseWage = 0;
        private decimal _Bonus = 0;
        private decimal _Allowance = 0;
        private string _Memo = "";

        public StaffWageItem()
        {
            // Marks each new row as a child, so it is saved through its parent list rather than on
            // its own.
            MarkAsChild();
        }

        [PropertyBind("姓名", 100, true, 0)]
        public string StaffName
        {
            get { return _StaffName; }
            set { if (_StaffName != value) { _StaffName = value; PropertyHasChanged("StaffName"); } }
        }

        [PropertyBind("岗位", 100, true, 1)]
        public string Post
        {
            get { return _Post; }
            set { if (_Post != value) { _Post = value; PropertyHasChanged("Post"); } }
        }

        [PropertyBind("基本工资", 100, true, 2)]
        public decimal BaseWage
        {
            get { return _BaseWage; }
            set { if (_BaseWage != value) { _BaseWage = value; PropertyHasChanged("BaseWage"); } }
        }

        [PropertyBind("奖金", 100, true, 3)]
        public decimal Bonus
        {
            get { return _Bonus; }
            set { if (_Bonus != value) { _Bonus = value; PropertyHasChanged("Bonus"); } }
        }

        [PropertyBind("津贴", 100, true, 4)]
        public decimal Allowance
        {
            get { return _Allowance; }
            set { if (_Allowance != value) { _Allowance = value; PropertyHasChanged("Allowance"); } }
        }

        [PropertyBind("应发工资", 100, true, 5)]
        public decimal TotalWage
        {
            // There is no setter, so the grid column built for this property is read-only. For
            // example, base 3000, bonus 500 and allowance 200 give 3700.
            get { return _BaseWage + _Bonus + _Allowance; }
        }

        [PropertyBind("备注", 200, true, 6)]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }
    }
}
