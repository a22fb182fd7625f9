/*
 * Holds one row of the per-class material total report: project name, material id, code, name,
 * type, quality, unit, quantity and money. Every property is a plain get/set over its own backing
 * field, with no change notification. MatTotalQueryByClassQueryList creates one instance per
 * reader row and adds it to its result list. The attributes attach a label, numbers and a flag to
 * the bound properties, plus summary rules for counting codes and summing the two decimals.
 */
using System;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System.Data.SqlClient;


namespace Jalvovia.MatManageBiz.Query.Item
{
    [Serializable]
    public class MatTotalQueryByClassItem : BaseInfoBiz<MatTotalQueryByClassItem>
    {
        /// <summary>
        /// PrjName and MatCode both carry position 1 in their PropertyBind; the other bound
        /// properties follow from 2 to 7.
        /// </summary>
        [PropertyBind("项目名称", 120, true, 1)]
        public string PrjName
        {
            get { return _prjName; }
            set { _prjName = value; }
        }

        /// <summary>
        /// MatId has no PropertyBind, unlike its neighbours, yet the query still fills it from the
        /// MatId column.
        /// </summary>
        public string MatId
        {
            get { return _matId; }
            set { _matId = value; }
        }

        /// <summary>
        /// The count summary sits on MatCode, so the row total is formatted through "共{0:g}条".
        /// </summary>
        [SummaryAttribute(SummaryType.Count, "共{0:g}条")]
        [PropertyBind("材料编码", 120, true, 1)]
        public string MatCode
        {
            get { return _matCode; }
            set { _matCode = value; }
        }

        [PropertyBind("材料名称", 120, true, 2)]
        public string MatName
        {
            get { return _matName; }
            set { _matName = value; }
        }

        
        [PropertyBind("规格型号", 120, true, 3)]
        public string MatType
        {
            get { return _matType; }
            set { _matType = value; }
        }

        [PropertyBind("材质", 100, true, 4)]
        public string MatQuality
        {
            get { return _matQuality; }
            set { _matQuality = value; }
        }

        [PropertyBind("单位", 100, true, 5)]
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Amount and Money both use SummaryType.Sum with the "{0:c}" currency format string.
        /// </summary>
        [SummaryAttribute(SummaryType.Sum, "{0:c}")]
        [PropertyBind("数量", 100, true, 6)]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }


        [PropertyBind("金额", 100, true, 7)]
        [SummaryAttribute(SummaryType.Sum, "{0:c}")]
        public decimal Money
        {
            get { return _money; }
            set { _money = value; }
        }


        private string _prjName;
        private string _matId;
        private string _matCode;
        private string _matName;
        private string _matType;
        private string _matQuality;
        private string _unit;
        private decimal _amount;
        private decimal _money;




    }
}
