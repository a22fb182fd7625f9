/*
 * A result row of material price analysis: a project, a material and three prices. Unlike the
 * other rows here, its setters only store the value, with no PropertyHasChanged call and no
 * MarkAsChild, so changes are not tracked. Its string fields also start as null rather than empty.
 * PropertyBind orders MatCode before MatName even though MatCode is declared after it.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料价格分析结果行：项目、材料和三个价格
    /// </summary>
    [Serializable]
    public class MatPriceAnalysisItem : BaseInfoBiz<MatPriceAnalysisItem>
    {
        private string _PrjId;
        private string _PrjName;
        private string _MatId;
        private string _MatName;
        private string _MatCode;
        private string _MatType;
        private decimal _Price1;
        private decimal _Price2;
        private decimal _Price3;

        /// <summary>
        /// PrjId and MatId carry no PropertyBind, unlike the other fields.
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        [PropertyBind("项目名称", 120, true, 1)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        public string MatId
        {
            get { return _MatId; }
            set { _MatId = value; }
        }

        [PropertyBind("材料名称", 120, true, 3)]
        public string MatName
        {
            get { return _MatName; }
            set { _MatName = value; }
        }

        [PropertyBind("材料编码", 100, true, 2)]
        public string MatCode
        {
            get { return _MatCode; }
            set { _MatCode = value; }
        }

        [PropertyBind("规格型号", 100, true, 4)]
        public string MatType
        {
            get { return _MatType; }
            set { _MatType = value; }
        }

        /// <summary>
        /// Price1 to Price3 are plain decimals that default to 0; nothing in this class gives them
        /// a meaning beyond their captions.
        /// </summary>
        [PropertyBind("价格1", 80, true, 5)]
        public decimal Price1
        {
            get { return _Price1; }
            set { _Price1 = value; }
        }

        [PropertyBind("价格2", 80, true, 6)]
        public decimal Price2
        {
            get { return _Price2; }
            set { _Price2 = value; }
        }

        [PropertyBind("价格3", 80, true, 7)]
        public decimal Price3
        {
            get { return _Price3; }
            set { _Price3 = value; }
        }
    }
}
