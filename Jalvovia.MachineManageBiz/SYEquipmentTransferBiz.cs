/*
 * Holds one equipment transfer form: header fields plus a child list of transferred equipment
 * items. When the form is committed, SaveToDb first writes the header to SY_EquipmentTransfer.
 * Then, for each item, it writes a SY_EquipmentTransfer_sub row tied to the header by MID and
 * points the matching SY_EquipmentList entry at the receiving unit. DoValidate requires Code and
 * UserName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
   [Serializable]
    public partial class SYEquipmentTransferBiz : BaseInstanceBiz<SYEquipmentTransferBiz>
    {
        #region 业务属性及方法

       #region 字段
       /// <summary>
       /// The list is created with the form and exposed read-only, so callers fill this one
       /// instance, and SaveToDb walks it to write the detail rows.
       /// </summary>
       private SYEquipmentTransferInfoListBiz _SubList = new SYEquipmentTransferInfoListBiz();
       public SYEquipmentTransferInfoListBiz SubList { get { return _SubList; } }
       #endregion

       #region 属性
        protected override string GetDefaultInstanceName()
        {
            // With FunName "Transfer" and Code "T01", the name is "Transfer [T01]".
            return base.FunName + " [" + this.Code + "]";
        }
        protected override string GetDefaultKeyWord()
        {
            // The receiving unit's name serves as the keyword.
            return this.UnitName;
        }

        private string _UnitName;
        public string UnitName
        {
            get
            {
                return _UnitName;
            }
            set
            {
                // PropertyHasChanged is called only on a real change, so assigning the value
                // already held does nothing.
                if (_UnitName != value)
                {
                    _UnitName = value;
                    this.PropertyHasChanged("UnitName");
                }
            }
        }

        private string _UnitID;
        public string UnitID
        {
            get
            {
                return _UnitID;
            }
            set
            {
                if (_UnitID != value)
                {
                    _UnitID = value;
                    this.PropertyHasChanged("UnitID");
                }
            }
            
        }

        #endregion

        #region 构造及验证



       #region 验证
       public override bool DoValidate()
       {
           // Code and UserName must both be non-empty; an empty string counts the same as null.
           if (string.IsNullOrEmpty(this.Code)
               || string.IsNullOrEmpty(this.UserName))
           {
               return false;
           }

           return true;
       }
       #endregion
        #endregion




       #region 能否权限
        #endregion

        #region 能否操作
        #endregion

        #region 数据操作
//保存
        protected override void SaveToDb()
        {
            //只有在提交表单情况下才保存
            if (!this.IsCommitAction)
                return;

            // The commands are built as SqlCommand but run through the Enterprise Library database
            // object, which supplies the connection for each ExecuteNonQuery.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            string sql;

            // The header row goes in first, and each detail row below stores this same Id as MID.
            sql = "INSERT INTO SY_EquipmentTransfer (ID,PrjID,PrjName,bizDate,Code,UnitName,Person,UnitID,Memo) VALUES(@ID,@PrjID,@PrjName,@bizDate,@Code,@UnitName,@Person,@UnitID,@Memo)";
            command.CommandText = sql;
            command.Parameters.Clear();
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            command.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            command.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            // Dates are stored as yyyy-MM-dd text in VarChar columns, not as date values.
            command.Parameters.Add("@bizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            command.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            command.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
            // The header's Person column takes ReportPerson.
            command.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            command.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = this.UnitID;
            command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(command);

            sql = "INSERT INTO SY_EquipmentTransfer_sub (ID,MID,MListID,PRJID,PRJName,UniqueCode,MatID,MatCategory,MatName,MatPrecision,MatCode,MatOutCode,MatType,MatFactory,UseDate,Amount,CheckCycle,CheckDate,UseYear,Price,Memo) VALUES(@ID,@MID,@MListID,@PRJID,@PRJName,@UniqueCode,@MatID,@MatCategory,@MatName,@MatPrecision,@MatCode,@MatOutCode,@MatType,@MatFactory,@UseDate,@Amount,@CheckCycle,@CheckDate,@UseYear,@Price,@Memo)";
            command.CommandText = sql;
            // For each item, the equipment list row whose ID equals the item's MListID gets PrjID
            // and PrjName set to the receiving UnitID and UnitName. The header and detail rows
            // keep the source PrjId and PrjName.
            string updateEquipmentSql = "UPDATE SY_EquipmentList Set PrjID=@PrjID,PrjName=@PrjName WHERE ID=@ID ";
            SqlCommand updateEquipmentCmd = new SqlCommand();
            updateEquipmentCmd.CommandText = updateEquipmentSql;
            foreach (SYEquipmentTransferInfoBiz item in this.SubList)
            {
                // Both commands are reused for every item, so their parameters are cleared first;
                // otherwise each pass would add another set with the same names.
                command.Parameters.Clear();
                updateEquipmentCmd.Parameters.Clear();
                command.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.Id;
                command.Parameters.Add("@MID", SqlDbType.VarChar).Value = Id;
                command.Parameters.Add("@MListID", SqlDbType.VarChar).Value = item.MListID;
                command.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                command.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                command.Parameters.Add("@UniqueCode", SqlDbType.VarChar).Value = item.UniqueCode;
                command.Parameters.Add("@MatID", SqlDbType.VarChar).Value = item.MatID;
                command.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = item.MatCode;
                command.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                command.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                command.Parameters.Add("@MatCategory", SqlDbType.VarChar).Value = item.MatCategory;
                command.Parameters.Add("@MatPrecision", SqlDbType.VarChar).Value = item.MatPrecision;
                command.Parameters.Add("@MatOutCode", SqlDbType.VarChar).Value = item.MatOutCode;
                command.Parameters.Add("@MatFactory", SqlDbType.VarChar).Value = item.MatFactory;
                command.Parameters.Add("@UseDate", SqlDbType.VarChar).Value = item.UseDate.ToString("yyyy-MM-dd");
                // Amount and CheckCycle go in as integers, while UseYear and Price go in as
                // decimals.
                command.Parameters.Add("@Amount", SqlDbType.Int).Value = item.Amount;
                command.Parameters.Add("@CheckCycle", SqlDbType.Int).Value = item.CheckCycle;
                command.Parameters.Add("@CheckDate", SqlDbType.VarChar).Value = item.CheckDate.ToString("yyyy-MM-dd");
                command.Parameters.Add("@UseYear", SqlDbType.Decimal).Value = item.UseYear;
                command.Parameters.Add("@Price", SqlDbType.Decimal).Value = item.Price;
                command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(command);

                updateEquipmentCmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.MListID;
                updateEquipmentCmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = UnitID;
                updateEquipmentCmd.Parameters.Add("@PrjName", System.Data.SqlDbType.VarChar).Value = UnitName;
                db.ExecuteNonQuery(updateEquipmentCmd);

                // DoMarkAsOld runs only after both statements for an item succeed; an exception in
                // either leaves this item and all later items unmarked.
                item.DoMarkAsOld();
            }
        }

        #endregion

        #endregion

    }
}
