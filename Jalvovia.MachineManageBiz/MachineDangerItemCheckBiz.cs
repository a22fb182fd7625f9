/*
 * Records machine hazard checks as a bill header plus a MachineDangerInfoList of hazard items. A
 * committed save first removes the stored header and sub rows for this Id, then inserts the header
 * and every item again, so each save replaces the whole stored record. DataPortal_Delete runs the
 * base delete and then removes the header row and all sub rows whose MId is the given id in one
 * batch.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.MachineManageBiz
{
    [Serializable]
    public partial class MachineDangerItemCheckBiz : BaseMachineBillBiz<MachineDangerItemCheckBiz>
    {
        /// <summary>
        /// Each item is written as a jx_MachineDangerItemCheck_Sub row whose MID is this bill's Id.
        /// </summary>
        MachineDangerInfoList _SubList = new MachineDangerInfoList(); //机械隐患子表信息记录
        public MachineDangerInfoList SubList { get { return _SubList; } }
        
     
       
        /// <summary>
        /// 保存信息
        /// </summary>
        protected override void SaveToDb()
        {
            // A non-commit save writes nothing and leaves the items unmarked.
            if (!IsCommitAction) return;
          
            string selectCmdText;
            // Every statement below goes through this one database object. The save runs in the
            // transaction of BaseInstanceBiz's DataPortal_Insert/Update, so a failure part way
            // undoes the delete and the rows already written.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();               
                // This calls the override below, so base.DataPortal_Delete also runs for this Id.
                // Deleting first turns the inserts into a replace, so items removed from SubList
                // since the last save do not stay stored.
                DataPortal_Delete(this.Id);           
                selectCmdText = "INSERT INTO jx_MachineDangerItemCheck (ID,PRJID,PRJName,Code,ReportDate,ReportPerson,ReportDept,BizDate,CheckMan,"
                                + "BizManager,DeptManager,QualityMan,SendUnit,LoanMan,Memo) VALUES (@ID,@PRJID,@PRJName,@Code,@ReportDate,@ReportPerson,@ReportDept,"
                                +"@BizDate,@CheckMan,@BizManager,@DeptManager,@QualityMan,@SendUnit,@LoanMan,@Memo)";
                cmd.CommandText = selectCmdText;              
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;              
                cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
                cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
                // ReportDate keeps only its date part, while BizDate is passed whole; both go as
                // SmallDateTime, which SQL Server stores to the minute.
                cmd.Parameters.Add("@ReportDate", SqlDbType.SmallDateTime).Value = ReportDate.Date;
                cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
                cmd.Parameters.Add("@ReportDept", SqlDbType.VarChar).Value = this.ReportDept;
                cmd.Parameters.Add("@BizDate", SqlDbType.SmallDateTime).Value = BizDate;
                cmd.Parameters.Add("@CheckMan", SqlDbType.VarChar).Value = CheckMan;
                cmd.Parameters.Add("@BizManager", SqlDbType.VarChar).Value = BizManager;
                cmd.Parameters.Add("@DeptManager", SqlDbType.VarChar).Value = DeptManager;
                cmd.Parameters.Add("@QualityMan", SqlDbType.VarChar).Value = QualityMan;
                cmd.Parameters.Add("@SendUnit", SqlDbType.VarChar).Value = SendUnit;
                cmd.Parameters.Add("@LoanMan", SqlDbType.VarChar).Value = LoanMan;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

               
                // The header is written before any sub row, and its parameters stay on cmd until
                // the loop clears them.
                db.ExecuteNonQuery(cmd);
            
                    {
                        selectCmdText = "INSERT INTO jx_MachineDangerItemCheck_Sub (ID,MID,PRJID,PRJName,MachineId,MatName,MatId,MatCode,MatType,MatUnits,"
                                        + "FactoryCode,Factory,FactoryMonth,ClassName,ClassCode,OriginalValue,NowValue,WorkPeriod,WorkActivity,DangerLevel,"
                                        + "DangerDescription,DangerDeal,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@MachineId,@MatName,@MatId,@MatCode,@MatType,"
                                        + "@MatUnits,@FactoryId,@Factory,@FactoryMonth,@ClassName,@ClassCode,@OriginalValue,@NowValue,@WorkPeriod,@WorkActivity,"
                                        + "@DangerLevel,@DangerDescription,@DangerDeal,@Memo)";
                        // The same command object is reused with the sub-row text; because the
                        // header parameters are still attached, each item clears them first.
                        cmd.CommandText = selectCmdText;
                        // An empty SubList saves a header with no sub rows.
                        foreach (MachineDangerItemInfo item in SubList)
                        {   
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.Id;
                            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = this.Id;
                            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
                            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
                            cmd.Parameters.Add("@MachineId", SqlDbType.VarChar).Value = item.MachineId;
                            cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                            cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                            cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                            cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                            cmd.Parameters.Add("@MatUnits", SqlDbType.VarChar).Value = item.MatUnits;
                            // The @FactoryId placeholder fills the FactoryCode column, matched by
                            // position in the VALUES list.
                            cmd.Parameters.Add("@FactoryId", SqlDbType.VarChar).Value = item.FactoryId;
                            cmd.Parameters.Add("@Factory", SqlDbType.VarChar).Value = item.Factory;
                            cmd.Parameters.Add("@FactoryMonth", SqlDbType.VarChar).Value = item.FactoryMonth;
                            cmd.Parameters.Add("@ClassName", SqlDbType.VarChar).Value = item.ClassName;
                            cmd.Parameters.Add("@ClassCode", SqlDbType.VarChar).Value = item.ClassCode;
                            // The original and current values are sent as Float and DangerLevel as
                            // Int; the other item fields go as VarChar.
                            cmd.Parameters.Add("@OriginalValue", SqlDbType.Float).Value = item.OriginalValue;
                            cmd.Parameters.Add("@NowValue", SqlDbType.Float).Value = item.NowValue;
                            cmd.Parameters.Add("@WorkPeriod", SqlDbType.VarChar).Value = item.WorkPeriod;
                            cmd.Parameters.Add("@WorkActivity", SqlDbType.VarChar).Value = item.WorkActivity;
                            cmd.Parameters.Add("@DangerLevel", SqlDbType.Int).Value = item.DangerLevel;
                            cmd.Parameters.Add("@DangerDescription", SqlDbType.VarChar).Value = item.DangerDescription;
                            cmd.Parameters.Add("@DangerDeal", SqlDbType.VarChar).Value = item.DangerDeal;
                            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                            db.ExecuteNonQuery(cmd);
                            // Marked old only after its insert succeeds; if a row throws, the
                            // items after it stay unmarked.
                            item.DoMarkAsOld(); 
                        }
                    }
            
        }

         public MachineDangerItemCheckBiz()
        { 

        }
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);

            string selectCmdText; SqlCommand cmd;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            cmd = new SqlCommand();


            // A missing header or no sub rows for the id is not an error; each DELETE simply
            // affects zero rows.
            selectCmdText = " delete  from   jx_MachineDangerItemCheck where  Id=@ID; delete from jx_MachineDangerItemCheck_Sub where  MId=@ID ";
            cmd.Parameters.Clear();
            cmd.CommandText = selectCmdText;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
        
    }
}
