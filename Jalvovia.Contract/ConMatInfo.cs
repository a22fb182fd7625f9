/*
 * Holds one material line of a contract: code, name, material, type, unit, quantity, unit price,
 * total price, supply dates, class and memo. Each of the three constructors marks the object as a
 * CSLA child that is already persisted and unchanged. The second constructor fills it from a
 * catalogue-style set of fields, and the third from an FB_-prefixed record. Properties then expose
 * the fields with PropertyBind display metadata. Only some setters call PropertyHasChanged, so
 * only those edits mark the item dirty.
 */
using System;

using Csla;
using Csla.Data;
using Jalvovia.Core;



namespace Jalvovia.Contract
{
    /// <summary>
    /// 材料明细
    /// </summary>
    [Serializable]
    public class ConMatInfo : ConChildBizInfo<ConMatInfo>
    {/// <summary>
        /// 编码
        /// </summary>
        private string matCode;
        /// <summary>
        /// ID
        /// </summary>
        private string matId;
        /// <summary>
        /// 名称
        /// </summary>
        private string matName;

        /// <summary>
        /// 材质
        /// </summary>
        private string matQuality;
        /// <summary>
        /// 类型
        /// </summary>
        private string matType;
        /// <summary>
        /// 开始使用时间
        /// </summary>
        private SmartDate startDate;
        /// <summary>
        /// 结束使用时间
        /// </summary>
        private SmartDate endDate;
        /// <summary>
        /// 单位
        /// </summary>
        private string matUnits;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal? matAmount;
        /// <summary>
        /// 单价
        /// </summary>
        private decimal? matPrice;
        /// <summary>
        /// 总价
        /// </summary>
        private decimal? matTotalPrice;
        /// <summary>
        /// 类别
        /// </summary>
        private string matClassId;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ConMatInfo()
        {
            // MarkAsChild makes the item belong to a parent collection rather than be saved alone.
            // MarkOld clears the new and dirty flags, so an item built this way counts as existing
            // and unchanged until a notifying setter runs.
            MarkAsChild();
            MarkOld();
        }
        /// <summary>
        /// Builds an item from catalogue values. Amount, total price, dates and memo stay unset,
        /// and Id is not assigned here.
        /// </summary>
        public ConMatInfo(string mat_Id, string mat_Code, string mat_Name, string mat_Quality, string mat_Type, string mat_ClassID, string mat_Units,decimal mat_Price)
        {
            this.matId = mat_Id;
            this.matCode = mat_Code;
            this.matName = mat_Name;
            this.matQuality = mat_Quality;
            this.matType = mat_Type;
            this.matClassId = mat_ClassID;
            // The business date is stamped with today's date at midnight, not the current time.
            this.BizDate = DateTime.Today;
            this.matUnits = mat_Units;
            this.matPrice = mat_Price;
            MarkAsChild();
            MarkOld();
        }
        /// <summary>
        /// Builds an item from an FB_-prefixed record. FB_MatGuiGe goes into matType and FB_CaiZhi
        /// into matQuality. The one date, FB_MatDate, fills endDate only, so startDate, matClassId
        /// and BizDate keep their defaults.
        /// </summary>
        public ConMatInfo(string FB_ID, string FB_MatID, string FB_MaterialCode, string FB_MaterialName, string FB_MatGuiGe,string FB_CaiZhi, string FB_MatUnit, decimal? FB_MatPrice, decimal? FB_MatNumber, decimal? FB_MatJinE, DateTime? FB_MatDate, string FB_MatMemo)
        {
            this.Id = FB_ID;
            this.matId = FB_MatID;
            this.matCode = FB_MaterialCode;
            this.matName = FB_MaterialName;
            this.matType = FB_MatGuiGe;
            this.matQuality = FB_CaiZhi;
            this.matUnits = FB_MatUnit;
            this.matPrice = FB_MatPrice;
            this.matAmount = FB_MatNumber;
            this.matTotalPrice = FB_MatJinE;
            // The nullable DateTime is explicitly cast to SmartDate before storing.
            this.endDate =(SmartDate) FB_MatDate;
            this.Memo = FB_MatMemo;
     
            // Marking happens after the field writes. Plain field assignment raises no change
            // tracking, so the item ends up clean with all values present.
            MarkAsChild();
            MarkOld();
        }
        /// <summary>
        /// 材料编码
        /// </summary>
        [PropertyBind("材料编码", 100, true, 0)]
        public string MatCode
        {
            get { return matCode; }
            // The value is replaced only when it differs, and PropertyHasChanged is not called, so
            // a new code does not mark the item dirty or raise PropertyChanged.
            set
            {
                if (matCode != value)
                {
                    matCode = value;
                }
            }
        }
        /// <summary>
        /// 材料ID
        /// </summary>
        [PropertyBind("材料ID", 100, false, 1)]
        public string MatId
        {
            get { return matId; }
            set
            {
                if (matId != value)
                {
                    matId = value;
                }
            }
        }
        /// <summary>
        /// 材料名称
        /// </summary>
        [PropertyBind("材料名称", 100, true, 2)]
        public string MatName
        {
            get { return matName; }
            set
            {
                // PropertyHasChanged runs only on a real change. It marks the item dirty and
                // raises PropertyChanged, so assigning the current name again does nothing.
                if (matName != value)
                {
                    matName = value;

                    PropertyHasChanged("MatName");
                }
            }
        }
        /// <summary>
        /// 材质
        /// </summary>
        [PropertyBind("材质", 60, true, 3)]
        public string MatQuality
        {
            get { return matQuality; }
            set
            {
                if (matQuality != value)
                {
                    matQuality = value;

                    PropertyHasChanged("MatQuality");
                }
            }
        }
        /// <summary>
        /// 类型
        /// </summary>
        [PropertyBind("类型", 60, true, 4)]
        public string MatType
        {
            get { return matType; }
            set
            {
                if (matType != value)
                {
                    matType = value;

                    PropertyHasChanged("MatType");
                }
            }
        }
        /// <summary>
        /// 开始供货时间
        /// </summary>
        [PropertyBind("开始时间", 80, false, 5)]
        public SmartDate StartDate
        {
            get { return startDate; }
            // StartDate is stored unconditionally with no change notification, so editing it
            // leaves IsDirty as it was.
            set
            {
                startDate = value;


            }
        }
        /// <summary>
        /// 结束供货时间
        /// </summary>
        [PropertyBind("供货时间", 80, true, 6)]
        public SmartDate EndDate
        {
            get { return endDate; }
            set
            {
                // Unlike the other notifying setters, this one has no equality check, so every
                // assignment marks the item dirty, even with the same date.
                endDate = value;

                PropertyHasChanged("EndDate");
            }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [PropertyBind("单位", 60, true, 7)]
        public string MatUnits
        {
            get { return matUnits; }
            set
            {
                if (matUnits != value)
                {
                    matUnits = value;

                    PropertyHasChanged("MatUnits");
                }
            }
        }
        /// <summary>
        /// 数量
        /// </summary>
        [PropertyBind("数量", 70, true, 8)]
        public decimal? MatAmount
        {
            get { return matAmount; }
            set
            {
                // Nullable decimal comparison treats null and a number as different and two nulls
                // as equal. Null to 5 notifies; null to null does not.
                if (matAmount != value)
                {
                    matAmount = value;

                    PropertyHasChanged("MatAmount");
                }
            }
        }
        /// <summary>
        /// 单价
        /// </summary>
        [PropertyBind("单价", 70, true, 9)]
        public decimal? MatPrice
        {
            get { return matPrice; }
            set
            {
                if (matPrice != value)
                {
                    matPrice = value;

                    PropertyHasChanged("MatPrice");
                }
            }
        }
        /// <summary>
        /// 总价
        /// </summary>
        [PropertyBind("总金额", 70, true, 9)]
        public decimal? MatTotalPrice
        {
            get { return matTotalPrice; }
            set
            {
                // The total is stored exactly as given and is not derived here. With amount 3 and
                // price 2.5, MatTotalPrice stays at whatever the caller set, not 7.5.
                if ((matTotalPrice != value))
                {
                    matTotalPrice = value;

                    PropertyHasChanged("MatTotalPrice");
                }
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 100, true, 15)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                // Memo reads and writes _Memo and skips PropertyHasChanged, so memo edits do not
                // mark the item dirty.
                if (_Memo != value)
                {
                    _Memo = value;


                }
            }
        }
        /// <summary>
        /// 类别ID
        /// </summary>
        [PropertyBind("类别ID", 70, false, 10)]
        public string MatClassId
        {
            get { return matClassId; }
            set
            {
                // The class id is overwritten on every assignment without comparison or
                // notification.
                matClassId = value;

            }
        }
    }
}
