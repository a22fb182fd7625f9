/*
 * Saves a machine attachment record as one header row in JX_MachineAttachRecord and one child row
 * per list item in three sub tables, one table per list. SaveToDb first calls DataPortal_Delete
 * with the record's own Id. That removes the header and every sub row whose LinkId equals that Id,
 * and SaveToDb then inserts everything again from memory, so each save rewrites the whole record.
 * Child rows store the header Id in LinkID, which is the key the delete step matches on.
 * DoValidate throws when the unit name or machine name is empty.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Jalvovia.Core;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data;

using System.ComponentModel.DataAnnotations;


namespace Jalvovia.MachineManageBiz
{
    [Serializable]
    public partial class MachineAttachRecordBiz : BaseMachineBillBiz1<MachineAttachRecordBiz>
    {
        #region 调配人员附件 调配机械附件 调配料具附件
        /// <summary>
        /// Each list is created with the object and exposed only through a getter, so SaveToDb can
        /// iterate it without a null check. SubList1 is written to
        /// JX_MachineAttachRecord_Attach_Sub, SubList2 to JX_MachineAttachRecord_Tools_Sub and
        /// SubList3 to JX_MachineAttachRecord_Files_Sub.
        /// </summary>
        private MachineInfoList _SubList1 = new MachineInfoList();
        private MachineInfoList _SubList2 = new MachineInfoList();
        private MachineInfoList _SubList3 = new MachineInfoList();
        public MachineInfoList SubList1 { get { return _SubList1; } }
        public MachineInfoList SubList2 { get { return _SubList2; } }
        public MachineInfoList SubList3 { get { return _SubList3; } }
        #endregion 


        protected override void SaveToDb()
        {
            // Nothing is deleted or written unless the action is a commit, so a non-commit save
            // leaves the stored rows as they were.
            if (!this.IsCommitAction) return;
            string strSql;
            // Removing the stored rows first lets plain INSERTs act as an update. Without it, the
            // old header and child rows for this Id would stay beside the new ones, including
            // children already removed from the lists.
            DataPortal_Delete(this.Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand sqlCommand = new SqlCommand();
            strSql = "INSERT INTO JX_MachineAttachRecord (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatClass,Factory,FactoryID,FactoryMonth,Power,BizDate,PrjManager,Person,ReportDate,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@BizDate,@PrjManager,@Person,@ReportDate,@Memo)";
            sqlCommand.CommandText = strSql;
            sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // The header's LinkID comes from JXId, while the sub rows below use this.Id as their
            // LinkID.
            sqlCommand.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = JXId;
            sqlCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            sqlCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            sqlCommand.Parameters.Add("@MatID", SqlDbType.VarChar).Value = this.MatID;
            sqlCommand.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = this.MatCode;
            sqlCommand.Parameters.Add("@MatName", SqlDbType.VarChar).Value = this.MatName;
            sqlCommand.Parameters.Add("@MatType", SqlDbType.VarChar).Value = this.MatType;
            sqlCommand.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = this.MatUnit;
            sqlCommand.Parameters.Add("@MatClass", SqlDbType.VarChar).Value = this.MatClass;
            sqlCommand.Parameters.Add("@Factory", SqlDbType.VarChar).Value = this.Factory;
            sqlCommand.Parameters.Add("@FactoryID", SqlDbType.VarChar).Value = this.FactoryID;
            sqlCommand.Parameters.Add("@FactoryMonth", SqlDbType.VarChar).Value = this.FactoryMonth;
            sqlCommand.Parameters.Add("@Power", SqlDbType.VarChar).Value = this.Power;
            // Both dates are sent as yyyy-MM-dd text in VarChar parameters, so any time of day is
            // dropped.
            sqlCommand.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            sqlCommand.Parameters.Add("@PrjManager", SqlDbType.VarChar).Value = DeptManager;
            sqlCommand.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            sqlCommand.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = ReportDate.ToString("yyyy-MM-dd");
            sqlCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(sqlCommand);

            strSql = "INSERT INTO JX_MachineAttachRecord_Attach_Sub (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatAmount,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@Memo)";
            sqlCommand.CommandText = strSql;
            // One SqlCommand serves every child row. The Parameters.Clear at the top of each pass
            // is needed because adding @ID again would leave two parameters with that name on the
            // command. The first Clear also drops the header parameters left over from the insert
            // above. An empty list executes nothing.
            foreach (var item in SubList1)
            {

                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.Id;
                // LinkID holds the header Id, matching the LinkId filter that DataPortal_Delete
                // uses to remove these rows.
                sqlCommand.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                sqlCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                sqlCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                sqlCommand.Parameters.Add("@MatID", SqlDbType.VarChar).Value = item.MatId;
                sqlCommand.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                sqlCommand.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                sqlCommand.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                sqlCommand.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                sqlCommand.Parameters.Add("@MatAmount", SqlDbType.Float).Value = item.MatAmount;
                sqlCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(sqlCommand);

                // An item is marked only after its insert has run; if ExecuteNonQuery throws, this
                // item and the ones after it keep their earlier state.
                item.DoMarkAsOld();
            }

            strSql = "INSERT INTO JX_MachineAttachRecord_Tools_Sub (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatAmount,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@Memo)";
            sqlCommand.CommandText = strSql;
            // Same steps as the loop above, writing SubList2 into the Tools sub table.
            foreach (var item in SubList2)
            {

                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.Id;
                sqlCommand.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                sqlCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                sqlCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                sqlCommand.Parameters.Add("@MatID", SqlDbType.VarChar).Value = item.MatId;
                sqlCommand.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                sqlCommand.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                sqlCommand.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                sqlCommand.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                sqlCommand.Parameters.Add("@MatAmount", SqlDbType.Float).Value = item.MatAmount;
                sqlCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(sqlCommand);

                item.DoMarkAsOld();
            }

            strSql = "INSERT INTO JX_MachineAttachRecord_Files_Sub (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatAmount,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@Memo)";
            sqlCommand.CommandText = strSql;
            // Same steps again, writing SubList3 into the Files sub table.
            foreach (var item in SubList3)
            {

                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.Id;
                sqlCommand.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                sqlCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                sqlCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                sqlCommand.Parameters.Add("@MatID", SqlDbType.VarChar).Value = item.MatId;
                sqlCommand.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                sqlCommand.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                sqlCommand.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                sqlCommand.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                sqlCommand.Parameters.Add("@MatAmount", SqlDbType.Float).Value = item.MatAmount;
                sqlCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(sqlCommand);

                item.DoMarkAsOld();
            }

        }
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand sqlCommand = new SqlCommand();

            strSql = " delete  from   JX_MachineAttachRecord where  Id=@ID; delete from JX_MachineAttachRecord_Attach_Sub where  LinkId=@ID ; delete  from   JX_MachineAttachRecord_Tools_Sub where  LinkId=@ID; delete  from   JX_MachineAttachRecord_Files_Sub where  LinkId=@ID; ";

            sqlCommand.Parameters.Clear();
            sqlCommand.CommandText = strSql;
            sqlCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;

            db.ExecuteNonQuery(sqlCommand);

        }
        protected override string GetDefaultInstanceName()
        {
            // Example: FunName "A", MatName "Crane" and MatCode "C01" give "A[Crane C01]".
            return this.FunName + "[" + this.MatName + " " + this.MatCode + "]";
        }
        protected override string GetDefaultKeyWord()
        {

            // The form code alone is the keyword.
            return this.Code;
        }

        public override bool DoValidate()
        {
            string strMessage = string.Empty;

            // !IsNullOrEmpty(x) == false is true exactly when x is null or empty, so each label is
            // appended only for a missing value.
            if (!string.IsNullOrEmpty(this.DeptName) == false) strMessage += "单位名称,";
            if (!string.IsNullOrEmpty(this.MatName) == false) strMessage += "机械名称,";


            // With both values missing, the message becomes 单位名称,机械名称, 为必填项。. The method never
            // returns false; a failure always shows up as the thrown exception.
            if (strMessage != string.Empty)
            {
                strMessage += " 为必填项。";
                throw new Exception(strMessage);
            }
            return true;
        }
    }
}
