/*
 * Holds one summary row of subcontractor material issues, keyed by project, ActivityID, speciality
 * and material code, with summed quantity and amount. MatMonthFenBaoQueryTotalBiz1 creates these
 * rows through MatSqlListQueryBiz. That loader copies each result column into the property whose
 * name matches the column alias, ignoring case.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 分包领料按材料汇总行
    /// </summary>
    [Serializable]
    public class MatMonthFenBaoQueryItem1 : BaseInfoBiz<MatMonthFenBaoQueryItem1>
    {
        /// <summary>
        /// Fields start as empty strings and zero, so a column skipped for being DBNull leaves a
        /// blank or zero value rather than null.
        /// </summary>
        private string _PrjId = "";
        private string _ActivityID = "";
        private string _Speciality = "";
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatType = "";
        private string _MatUnits = "";
        private decimal _Amount = 0;
        private decimal _TotalPrice = 0;

        /// <summary>
        /// MarkAsChild flags the row as a child object, as each row is held in a query's
        /// ResultList.
        /// </summary>
        public MatMonthFenBaoQueryItem1()
        {
            MarkAsChild();
        }

        /// <summary>
        /// PrjId and ActivityID carry no PropertyBind attribute, unlike the seven properties below
        /// them.
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            // Each setter reports a change only when the new value differs. Writing an equal
            // value, such as 0 into a fresh row's Amount, raises nothing, and every property in
            // this class follows the same pattern.
            set { if (_PrjId != value) { _PrjId = value; PropertyHasChanged("PrjId"); } }
        }

        public string ActivityID
        {
            get { return _ActivityID; }
            set { if (_ActivityID != value) { _ActivityID = value; PropertyHasChanged("ActivityID"); } }
        }

        [PropertyBind("专业", 80, true, 3)]
        public string Speciality
        {
            get { return _Speciality; }
            set { if (_Speciality != value) { _Speciality = value; PropertyHasChanged("Speciality"); } }
        }

        [PropertyBind("材料编码", 90, true, 4)]
        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        [PropertyBind("材料名称", 120, true, 5)]
        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        [PropertyBind("规格型号", 90, true, 6)]
        public string MatType
        {
            get { return _MatType; }
            set { if (_MatType != value) { _MatType = value; PropertyHasChanged("MatType"); } }
        }

        [PropertyBind("单位", 50, true, 7)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set { if (_MatUnits != value) { _MatUnits = value; PropertyHasChanged("MatUnits"); } }
        }

        [PropertyBind("数量", 80, true, 8)]
        public decimal Amount
        {
            get { return _Amount; }
            set { if (_Amount != value) { _Amount = value; PropertyHasChanged("Amount"); } }
        }

        [PropertyBind("金额", 90, true, 9)]
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { if (_TotalPrice != value) { _TotalPrice = value; PropertyHasChanged("TotalPrice"); } }
        }
    }
}
