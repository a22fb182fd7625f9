/*
 * Saves a purchase order form as one JX_BuyPlan header row and one JX_BuyPlan_Sub row per SubList
 * item. SaveToDb clears the form's stored rows through DataPortal_Delete and then writes them
 * again. The instance name is built from the distinct material names. The two condition values are
 * the rounded sum of line totals and the rounded highest unit price. DoValidate requires the
 * department and the form code.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>
    /// 订购表
    /// </summary>
    [Serializable]
    public class MachinePurchaseBiz : BaseMachinePurchaseBiz<MachinePurchaseBiz>
    {
        protected override void SaveToDb()
        {
            // Returns without touching the database unless the action is a commit.
            if (!this.IsCommitAction) return;
            string strSql;
            // Clears the header and all sub rows for this Id, so the inserts below replace the
            // stored form instead of adding to it.
            DataPortal_Delete(this.Id);

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand sqlCommand = new SqlCommand();
            strSql = "INSERT INTO JX_BuyPlan (ID,LinkID,PrjID,PrjName,bizDate,Code,UnitActivity,Deptname,CheckMan,Person,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@bizDate,@Code,@UnitActivity,@Deptname,@CheckMan,@Person,@Memo)";

            sqlCommand.CommandText = strSql;
            sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // Unlike the sub rows, the header's LinkID is this.LinkId. UnitActivity takes
            // ForPrjName, and bizDate takes ReportDate as yyyy-MM-dd text.
            sqlCommand.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.LinkId;
            sqlCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            sqlCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            sqlCommand.Parameters.Add("@UnitActivity", SqlDbType.VarChar).Value =this.ForPrjName ;
            sqlCommand.Parameters.Add("@bizDate", SqlDbType.VarChar).Value = ReportDate .ToString ("yyyy-MM-dd");
            sqlCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            sqlCommand.Parameters.Add("@Deptname", SqlDbType.VarChar).Value = DeptName;
            sqlCommand.Parameters.Add("@CheckMan", SqlDbType.VarChar).Value = CheckMan ;
            sqlCommand.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson ;
            sqlCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value =Memo;

            db.ExecuteNonQuery(sqlCommand);



            strSql = "INSERT INTO JX_BuyPlan_Sub (ID,LinkID,PrjID,MId,MatId,MatCode,MatName,MatType,MatUnit,MatAmount,MatPrice,TotalPrice,MoneyComeFrom) VALUES (@ID,@LinkID,@PrjID,@MId,@MatId,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@MatPrice,@TotalPrice,@MoneyComeFrom)";

            sqlCommand.CommandText = strSql;

            // The single SqlCommand is reused, so Parameters.Clear on each pass removes the
            // header's parameters and the previous item's; otherwise parameter names would repeat.
            foreach (var item in SubList)
            {

                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.Id;
                // LinkID and MId both hold the header Id, and DataPortal_Delete removes sub rows
                // by LinkId.
                sqlCommand.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                sqlCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                sqlCommand.Parameters.Add("@MId", SqlDbType.VarChar).Value = this.Id;
                sqlCommand.Parameters.Add("@MatID", SqlDbType.VarChar).Value = item.MatId;
                sqlCommand.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                sqlCommand.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                sqlCommand.Parameters.Add("@MatType", SqlDbType.VarChar).Value = item.MatType;
                sqlCommand.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnits;
                sqlCommand.Parameters.Add("@MatAmount", SqlDbType.Float).Value = item.MatAmount;
                sqlCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                sqlCommand.Parameters.Add("@MatPrice", SqlDbType.Float).Value = item.MatPrice;
                sqlCommand.Parameters.Add("@TotalPrice", SqlDbType.Float).Value = item.TotalPrice;
                sqlCommand.Parameters.Add("@MoneyComeFrom", SqlDbType.VarChar).Value = item.MoneyComeFrom;


                db.ExecuteNonQuery(sqlCommand);

                // Marked only after its row has been inserted; if the insert throws, this item and
                // the later ones are left unmarked.
                item.DoMarkAsOld();
            }
            
        }
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand sqlCommand = new SqlCommand();

            // One batch removes the header by Id and its lines by LinkId, both bound to the same
            // @ID.
            strSql = " delete  from   JX_BuyPlan where  Id=@ID; delete from JX_BuyPlan_Sub where  LinkId=@ID ";

            sqlCommand.Parameters.Clear();
            sqlCommand.CommandText = strSql;
            sqlCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(sqlCommand);

        }
        protected override string GetDefaultInstanceName()
        {
            // Example: items named Pump, Crane and Pump reduce to Pump and Crane, which join as
            // "Pump,Crane," before the trailing comma is trimmed, giving FunName[Pump,Crane]. An
            // empty SubList gives FunName[].
            List<string > names = SubList.Select(c => c.MatName).Distinct().ToList();
            string  joined ="";
            foreach (string  name in names)
            {
                joined += name;
                joined += ",";
            }
            joined = joined.TrimEnd(',');

            return this.FunName + "[" + joined + "]"; 

        }

        protected override string GetDefaultKeyWord()
        {
           
            return this.Code.ToString();
        }

        public override string ConditionValue1()
        {
            // An empty list returns "0" directly. Example: TotalPrice values 10.456 and 2.1 sum to
            // 12.556, which rounds to 12.56; Math.Round sends exact midpoints to the even digit by
            // default.
            if (SubList.Count == 0)  return "0";
            return Math.Round(SubList.Select(a => a.TotalPrice).Sum(), 2).ToString();
        }

        public override string ConditionValue2()
        {
            // The guard is required here, because Max throws InvalidOperationException on an empty
            // sequence. Otherwise the highest MatPrice is rounded to two decimals.
            if (SubList.Count == 0) return "0";
            return Math.Round(SubList.Select(a => a.MatPrice).Max(), 2).ToString();
        }

        public override bool DoValidate()
        {
            string strMessage = string.Empty;

            // Each missing value appends its label; with both missing, the thrown message is
            // 申请部门,表单编号, 为必填项。.
            if (!string.IsNullOrEmpty(this.DeptName) == false) strMessage += "申请部门,";
            if (!string.IsNullOrEmpty(this.Code) == false) strMessage += "表单编号,";

            if (strMessage != string.Empty)
            {
                strMessage += " 为必填项。";
                throw new Exception(strMessage);
            }
            return true;
        }
    }
}
