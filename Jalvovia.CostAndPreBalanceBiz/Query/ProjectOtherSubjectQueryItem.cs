// Used by the select dialogs of the drawing budget: one 其他项 of the project's budget books,
// with what the drawing budgets have not yet taken of it (CB_PaperOtherItemList rows that point at it by OtherItemId).
using System;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// One other item of a budget book. Unlike bill and measure items it has no units, quantity,
    /// unit prices, work content or Flag, so only prices are left over.
    /// </summary>
    [Serializable]
    public class ProjectOtherSubjectQueryItem : ReadOnlyBase<ProjectOtherSubjectQueryItem>
    {
        private string _Id = "";
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Code = "";
        [PropertyBind("编码", 140, true, 0)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name = "";
        [PropertyBind("名称", 140, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Full price of the item, converted from decimal to double.
        /// </summary>
        private double _TotalPrice = 0;
        [PropertyBind("合价", 100, true, 2)]
        public double TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// TotalPrice minus the total already taken by drawing budgets. Example: 800 with 300 used
        /// gives 500, and a negative value means more was taken than the item holds.
        /// </summary>
        private double _RemainTotalPrice = 0;
        [PropertyBind("剩余合价", 100, true, 3)]
        public double RemainTotalPrice
        {
            get { return _RemainTotalPrice; }
            set { _RemainTotalPrice = value; }
        }

        private string _BudgetName = "";
        [PropertyBind("预算书", 140, true, 4)]
        public string BudgetName
        {
            get { return _BudgetName; }
            set { _BudgetName = value; }
        }

        private string _Wbs = "";
        public string Wbs
        {
            get { return _Wbs; }
            set { _Wbs = value; }
        }

        private string _Pwbs = "";
        public string Pwbs
        {
            get { return _Pwbs; }
            set { _Pwbs = value; }
        }

        private string _Memo = "";
        [PropertyBind("备注", 140, true, 5)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        /// <summary>
        /// Parsed from text, and 0 when the text is not a number.
        /// </summary>
        private double _TotalPrice1 = 0;
        [PropertyBind("责任合价", 100, true, 21)]
        public double TotalPrice1
        {
            get { return _TotalPrice1; }
            set { _TotalPrice1 = value; }
        }

        /// <summary>
        /// TotalPrice1 minus the summed TotalPrice1 of CB_PaperOtherItemList rows.
        /// </summary>
        private double _RemainTotalPrice1 = 0;
        [PropertyBind("剩余责任合价", 100, true, 22)]
        public double RemainTotalPrice1
        {
            get { return _RemainTotalPrice1; }
            set { _RemainTotalPrice1 = value; }
        }

        /// <summary>
        /// Needs the other item's columns plus BudgetName, UsedTotalPrice and UsedTotalPrice1, as
        /// the query of ProjectOtherItemListQueryListBiz supplies them.
        /// </summary>
        internal static ProjectOtherSubjectQueryItem Get(SafeDataReader dr)
        {
            ProjectOtherSubjectQueryItem item = new ProjectOtherSubjectQueryItem();
            item.Id = dr.GetString("Id");
            item.Code = dr.GetString("Code");
            item.Name = dr.GetString("Name");
            item.TotalPrice = (double)dr.GetDecimal("TotalPrice");
            item.BudgetName = dr.GetString("BudgetName");
            item.Wbs = dr.GetString("Wbs");
            item.Pwbs = dr.GetString("Pwbs");
            item.Memo = dr.GetString("Memo");
            // An item no drawing budget uses has UsedTotalPrice 0 from ISNULL, so its remaining
            // price equals TotalPrice.
            item.RemainTotalPrice = item.TotalPrice - (double)dr.GetDecimal("UsedTotalPrice");
            item.TotalPrice1 = ToDouble(dr.GetString("TotalPrice1"));
            item.RemainTotalPrice1 = item.TotalPrice1 - (double)dr.GetDecimal("UsedTotalPrice1");
            return item;
        }

        /// <summary>
        /// Culture-sensitive parse that turns empty or non-numeric text into 0.
        /// </summary>
        private static double ToDouble(string value)
        {
            double d;
            return double.TryParse(value, out d) ? d : 0;
        }

        /// <summary>
        /// The other item Id is this object's identity for the CSLA base class.
        /// </summary>
        protected override object GetIdValue()
        {
            return _Id;
        }
    }
}
