/*
 * Item of the quality-acceptance tree: one ZL_UnitProjectDivide row holding its tree position
 * (Wbs, Pwbs, Level, PrjID) plus Receipt, ReceiptNum and CheckPNum. Load fills every field from a
 * reader. The only write is UpdateRow, which stores the three acceptance columns and leaves the
 * tree columns alone. UpdateRow is reached through Child_Update inside QualityUnitProjectList, or
 * through DataPortal_Update as a root.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 质量工程师审核单位工程：质量验收划分(ZL_UnitProjectDivide)的一项及其验收情况；检验批填验收的检验批数，
    /// 上级的检验批合计由界面按下级汇总
    /// </summary>
    [Serializable()]
    public class QualityUnitProject : EditTreeChildItem<QualityUnitProject>
    {
        private string _Receipt = "";
        private int _ReceiptNum;
        private int _CheckPNum;

        [PropertyBind("类别", 90, true, 2)]
        public string LevelClass
        {
            // Level 5 maps to UnitProjectDivide.LevelClasses[0], level 6 to [1], and so on. A
            // level below 5, or one past the end of the array, gives an empty string instead of an
            // index error.
            get { return (Level >= 5 && Level < 5 + UnitProjectDivide.LevelClasses.Length) ? UnitProjectDivide.LevelClasses[Level - 5] : string.Empty; }
        }

        [PropertyBind("验收结论", 160, true, 3)]
        public string Receipt
        {
            get { return _Receipt; }
            set
            {
                if (_Receipt != value)
                {
                    // The comparison comes before the null coalesce, so setting null on an empty
                    // Receipt stores "" and still raises PropertyHasChanged.
                    _Receipt = value ?? "";
                    PropertyHasChanged("Receipt");
                }
            }
        }

        [PropertyBind("验收检验批数", 90, true, 4)]
        public int ReceiptNum
        {
            get { return _ReceiptNum; }
            set
            {
                if (_ReceiptNum != value)
                {
                    _ReceiptNum = value;
                    PropertyHasChanged("ReceiptNum");
                }
            }
        }

        [PropertyBind("检验批合计", 90, true, 5)]
        public int CheckPNum
        {
            get { return _CheckPNum; }
            set
            {
                if (_CheckPNum != value)
                {
                    _CheckPNum = value;
                    PropertyHasChanged("CheckPNum");
                }
            }
        }

        #region 数据访问
        /// <summary>
        /// The reader must already be on a row. SafeDataReader gives "" and 0 for database nulls,
        /// so a null ZL_Level becomes 0 and yields an empty LevelClass.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("ZL_ID");
            this.Code = r.GetString("ZL_Code");
            this.Name = r.GetString("ZL_Name");
            this.Wbs = r.GetString("ZL_WBS");
            this.Pwbs = r.GetString("ZL_Pwbs");
            this.PrjID = r.GetString("ZL_PrjID");
            this.Level = r.GetInt32("ZL_Level");
            this.Receipt = r.GetString("ZL_Receipt");
            this.ReceiptNum = r.GetInt32("ZL_ReceiptNum");
            this.CheckPNum = r.GetInt32("ZL_CheckPNum");
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only ZL_Receipt, ZL_ReceiptNum and ZL_CheckPNum are written, so edits to Code, Name
            // or the tree fields on this object never reach the database.
            DbCommand update = db.GetSqlStringCommand("UPDATE ZL_UnitProjectDivide SET ZL_Receipt = @ZL_Receipt, ZL_ReceiptNum = @ZL_ReceiptNum, ZL_CheckPNum = @ZL_CheckPNum WHERE ZL_ID = @ZL_ID");
            db.AddInParameter(update, "ZL_ID", DbType.String, Id);
            db.AddInParameter(update, "ZL_Receipt", DbType.String, Receipt);
            db.AddInParameter(update, "ZL_ReceiptNum", DbType.Int32, ReceiptNum);
            db.AddInParameter(update, "ZL_CheckPNum", DbType.Int32, CheckPNum);
            db.ExecuteNonQuery(update);
        }

        private void Child_Update()
        {
            UpdateRow();
        }

        protected override void DataPortal_Create()
        {
        }

        protected override void DataPortal_Update()
        {
            UpdateRow();
        }
        #endregion
    }
}
