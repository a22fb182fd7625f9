/*
 * A machine transfer bill that moves a set of machines to the bill's unit (UnitID and UnitName).
 * On a committed save, SaveToDb writes one JX_MachineTransfer header. Then, for each SubList item,
 * it inserts a JX_MachineTransfer_sub row, updates that machine's JX_MachineList row, appends a
 * Jx_MachineInUnitRecord history row and marks the item old. TransferType picks the header flag,
 * the machine state and whether the machine's unit columns are rewritten. The instance name lists
 * distinct machine names, and the keyword pairs Code with UnitName.
 */
using System;
using System.Collections.Generic;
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
    public partial class JXTransferBillBiz : BaseInstanceBiz<JXTransferBillBiz>
    {
        private string _UnitName;
        /// <summary>
        /// 转出单位
        /// </summary>
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    PropertyHasChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Read as the destination in SaveToDb: each transferred machine's project (and, for type
        /// 1, its unit) is set to this ID.
        /// </summary>
        private string _UnitID;
        /// <summary>
        /// 转出单位ID
        /// </summary>
        public string UnitID
        {
            get { return _UnitID; }
            set {
                if (_UnitID != value)
                { 
                    _UnitID=value;
                    PropertyHasChanged("UnitID");
                }
            }
        }

        /// <summary>
        /// SaveToDb handles the values 0 and 1. With 0 the flag is 作业 and only the machine's
        /// project fields move; with 1 the flag is 闲置 and the machine's unit fields move too.
        /// </summary>
        private int _TransferType = 0;

        public int TransferType
        {
            get { return _TransferType; }
            set
            {
                if (_TransferType != value)
                {
                    _TransferType = value;
                    PropertyHasChanged("TransferType");
                }
            }
        }
        /// <summary>
        /// Created with the bill and never replaced; SaveToDb walks it in list order.
        /// </summary>
        JXTransferInfoListBiz _SubList = new JXTransferInfoListBiz(); //租赁子表
        public JXTransferInfoListBiz SubList { get { return _SubList; } }
        protected override void SaveToDb()
        {   
            // Nothing is written unless the save is a commit, and in that case no item is marked
            // old.
            if(!IsCommitAction) return ;                
                string selectCmdText;
                // Every statement in this method runs one at a time through this Database instance
                // with ExecuteNonQuery.
                Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
                SqlCommand cmd = new SqlCommand(); 

                selectCmdText = "INSERT INTO JX_MachineTransfer (ID,LinkID,PrjID,PrjName,bizDate,Code,UnitName,Person,UnitID,Memo,Flag) VALUES(@ID,@LinkID,@PrjID,@PrjName,"
                +"@bizDate,@Code,@UnitName,@Person,@UnitID,@Memo,@Flag)";
                cmd.CommandText = selectCmdText;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                // LinkID gets the bill's own Id, the same as ID; the sub rows below carry that
                // same value as their LinkID, which ties them to this header.
                cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                // The date is sent as a yyyy-MM-dd string in a VarChar parameter, so any time of
                // day is dropped.
                cmd.Parameters.Add("@bizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
                cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
                cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
                cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = this.UnitID;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
                if (this.TransferType == 0)
                    cmd.Parameters.Add("@Flag", SqlDbType.VarChar).Value = "作业";
                if (this.TransferType == 1)
                    cmd.Parameters.Add("@Flag", SqlDbType.VarChar).Value = "闲置";
                 db.ExecuteNonQuery(cmd); 

                 // The header command is reused for sub rows: its text is replaced here, and its
                 // parameters are cleared at the top of each item.
                 selectCmdText = "INSERT INTO JX_MachineTransfer_sub (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType ) VALUES(@ID,@LinkID,@PrjID,@PrjName,"
                 +"@MatID,@MatCode,@MatName,@MatType)";
                 cmd.CommandText = selectCmdText;   

                 string updateMachineSql="";
                 // Type 0 leaves the machine's UnitId and UnitName untouched, while type 1 also
                 // rewrites them to the bill's unit.
                 if (this.TransferType == 0)
                     updateMachineSql="UPDATE JX_MachineList Set PrjID=@PrjID,PrjName=@PrjName ,MatState=@MatState,ChargeDept=@ChargeDept,ChargeMan=@ChargeMan,Operator=@Operator,FinanceCharge=@FinanceCharge,UpdateDate=@UpdateDate WHERE ID=@ID ";
                 if (this.TransferType == 1)
                     updateMachineSql = "UPDATE JX_MachineList Set UnitId=@UnitId,UnitName=@UnitName, PrjID=@PrjID,PrjName=@PrjName ,MatState=@MatState,ChargeDept=@ChargeDept,ChargeMan=@ChargeMan,Operator=@Operator,FinanceCharge=@FinanceCharge,UpdateDate=@UpdateDate WHERE ID=@ID ";

                 // Every history row takes the bill Id as its Id, so a bill with three machines
                 // writes three rows sharing that Id, told apart by JxId.
                 string unitRecordSql = "Insert Into Jx_MachineInUnitRecord (Id,JxId,PrjId,PrjName,BizDate,ChargeDept,ChargeMan,Operator,FinanceCharge,Memo) Values(@Id,@JxId,@PrjId,@PrjName,@BizDate,@ChargeDept,@ChargeMan,@Operator,@FinanceCharge,@Memo)";

                 SqlCommand updateMachineCmd = new SqlCommand();              
                 updateMachineCmd.CommandText = updateMachineSql;

                 SqlCommand unitRecordCmd = new SqlCommand();
                 unitRecordCmd.CommandText = unitRecordSql; 
                 foreach (JXTransferInfoBiz item in this.SubList)
                 {
                     cmd.Parameters.Clear();
                     updateMachineCmd.Parameters.Clear();                    
                     // The sub row's ID is the machine's JXID, not a fresh key, and the same JXID
                     // selects the JX_MachineList row updated below.
                     cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.JXID;
                     cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                     cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                     cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                     cmd.Parameters.Add("@MatID", SqlDbType.VarChar).Value = item.MatId;
                     cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                     cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                     cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                     db.ExecuteNonQuery(cmd);


                     updateMachineCmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.JXID;                     
                     if (this.TransferType == 0)
                     {
                         // A machine ends idle when its current unit equals the bill's UnitID and
                         // working otherwise. For example, item.UnitId U1 with UnitID U1 gives 闲置,
                         // while U2 gives 作业.
                         updateMachineCmd.Parameters.Add("@MatState", SqlDbType.VarChar).Value =(item.UnitId==this.UnitID)?"闲置":"作业";                         
                         // The machine's project fields take the bill's unit ID and name, so the
                         // destination unit is recorded as the machine's project.
                         updateMachineCmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.UnitID;
                         updateMachineCmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.UnitName;
                     }
                     else if (this.TransferType == 1)
                     {
                         updateMachineCmd.Parameters.Add("@MatState", SqlDbType.VarChar).Value = "闲置";
                         updateMachineCmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.UnitID;
                         updateMachineCmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.UnitName;
                         updateMachineCmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = this.UnitID;
                         updateMachineCmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;

                     }                 
                     updateMachineCmd.Parameters.Add("@ChargeDept", SqlDbType.VarChar).Value = item.ChargeDept;
                     updateMachineCmd.Parameters.Add("@ChargeMan", SqlDbType.VarChar).Value = item.ChargeMan;
                     updateMachineCmd.Parameters.Add("@Operator", SqlDbType.VarChar).Value = item.Operator;
                     updateMachineCmd.Parameters.Add("@FinanceCharge", SqlDbType.VarChar).Value = item.FinanceCharge;
                     // Stamped with the local clock at each item, so items written in one save can
                     // carry slightly different times.
                     updateMachineCmd.Parameters.Add("@UpdateDate", SqlDbType.DateTime).Value = DateTime.Now;
                     db.ExecuteNonQuery(updateMachineCmd);

                     unitRecordCmd.Parameters.Clear();
                     unitRecordCmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;
                     unitRecordCmd.Parameters.Add("@JxId", SqlDbType.VarChar).Value = item.JXID;
                     unitRecordCmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.UnitID;
                     unitRecordCmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.UnitName;
                     unitRecordCmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                     unitRecordCmd.Parameters.Add("@ChargeDept", SqlDbType.VarChar).Value = item.ChargeDept;
                     unitRecordCmd.Parameters.Add("@ChargeMan", SqlDbType.VarChar).Value = item.ChargeMan;
                     unitRecordCmd.Parameters.Add("@Operator", SqlDbType.VarChar).Value = item.Operator;
                     unitRecordCmd.Parameters.Add("@FinanceCharge", SqlDbType.VarChar).Value = item.FinanceCharge;
                     unitRecordCmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                     db.ExecuteNonQuery(unitRecordCmd);

                     // Marking happens only after all three statements for the item succeed; if
                     // one throws, this item and the ones after it stay unmarked.
                     item.DoMarkAsOld();                     
                    
                 }
            
             
        }


        protected override string GetDefaultInstanceName()
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            // Duplicate names collapse: names A, B, A give FunName[A,B], and an empty list gives
            // FunName[].
            names = SubList.Select(c => c.MatName).Distinct().ToList();
            string joined="";
            foreach (string name in names)
            {
                joined += name;
                joined += ",";
            }
            // Removes the separator added after the last name.
            joined=joined.TrimEnd(',');
            return FunName + "[" +joined + "]";
        }
        protected override string GetDefaultKeyWord()
        {
            // Code comes first: Code T-01 and unit U1 give [T-01][U1].
            return "[" + this.Code + "][" + UnitName + "]";

        }

        public override bool DoValidate()
        {
            // Valid only when Code and UserName are both non-empty; null or empty in either one
            // fails validation.
            return !(string.IsNullOrEmpty(this.Code) ||  string.IsNullOrEmpty(UserName));
        }
    }


}
