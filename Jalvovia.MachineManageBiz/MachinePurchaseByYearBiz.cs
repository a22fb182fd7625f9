/*
 * Yearly form of the purchase order: saves one JX_YearBuyPlan header, with Year and Month as
 * integer columns, and one JX_YearBuyPlan_Sub row per SubList item. SaveToDb deletes every stored
 * row for the form's Id through DataPortal_Delete, then reinserts the header and lines from
 * memory, so the in-memory lists are the complete record. The instance name lists the distinct
 * material names. DoValidate also requires a non-zero year.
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
    /// 年度
    /// 订购表
    /// </summary>
    [Serializable]
    public class MachinePurchaseByYearBiz : BaseMachinePurchaseBiz<MachinePurchaseByYearBiz>
    {
        protected override void SaveToDb()
        {
            // Returns without touching the database unless the action is a commit.
            if (!this.IsCommitAction) return;
            string strSql;
            // Clears the header and all sub rows stored under this Id, so the inserts below
            // replace the form rather than duplicate it.
            DataPortal_Delete(this.Id);
           
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand sqlCommand = new SqlCommand();
            strSql = "INSERT INTO JX_YearBuyPlan (ID,LinkID,PrjID,PrjName,Year,Month,bizDate,Code,UnitActivity,Deptname,CheckMan,Person,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@Year,@Month,@bizDate,@Code,@UnitActivity,@Deptname,@CheckMan,@Person,@Memo)";

            sqlCommand.CommandText = strSql;
            sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            sqlCommand.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.LinkId;
            sqlCommand.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            sqlCommand.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            // Year and Month are bound as Int, unlike the dates, which are written as yyyy-MM-dd
            // text.
            sqlCommand.Parameters.Add("@Year", SqlDbType.Int ).Value = this.Year ;
            sqlCommand.Parameters.Add("@Month", SqlDbType.Int).Value = this.Month;

            sqlCommand.Parameters.Add("@bizDate", SqlDbType.VarChar).Value = ReportDate .ToString ("yyyy-MM-dd");
            sqlCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            sqlCommand.Parameters.Add("@Deptname", SqlDbType.VarChar).Value = DeptName;
            sqlCommand.Parameters.Add("@CheckMan", SqlDbType.VarChar).Value = CheckMan ;
            sqlCommand.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson ;
            sqlCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value =Memo;
            // Parameters are matched by name, so adding @UnitActivity last does not change where
            // it lands in the INSERT.
            sqlCommand.Parameters.Add("@UnitActivity", SqlDbType.VarChar).Value = ForPrjName;

            db.ExecuteNonQuery(sqlCommand);

            strSql = "INSERT INTO JX_YearBuyPlan_Sub (ID,LinkID,PrjID,MId,MatId,MatCode,MatName,MatType,MatUnit,MatAmount,MatPrice,TotalPrice,MoneyComeFrom,Memo) VALUES (@ID,@LinkID,@PrjID,@MId,@MatId,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@MatPrice,@TotalPrice,@MoneyComeFrom,@Memo)";

            sqlCommand.CommandText = strSql;

            // Parameters.Clear on each pass removes the header's and the previous item's
            // parameters from the shared SqlCommand, so no name is added twice.
            foreach (var item in SubList)
            {

                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = item.Id;
                // LinkID and MId carry the header Id; DataPortal_Delete finds these rows again by
                // LinkId.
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

                // Marked only after its insert has run, so an insert that throws leaves this item
                // and the rest unmarked.
                item.DoMarkAsOld();
            }
            
        }
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand sqlCommand = new SqlCommand();

            // One batch removes the header by Id and its lines by LinkId, both using the single
            // @ID value.
            strSql = " delete  from   JX_YearBuyPlan where  Id=@ID; delete from JX_YearBuyPlan_Sub where  LinkId=@ID ";

            sqlCommand.Parameters.Clear();
            sqlCommand.CommandText = strSql;
            sqlCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(sqlCommand);

        }
        protected override string GetDefaultInstanceName()
        {
            // Example: items named Loader, Loader and Pump give "Loader,Pump" once duplicates are
            // dropped and the trailing comma is trimmed, so the name is FunName[Loader,Pump].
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


        public override bool DoValidate()
        {
            string strMessage = string.Empty;

            if (!string.IsNullOrEmpty(this.DeptName) == false) strMessage += "申请部门,";
            if (!string.IsNullOrEmpty(this.Code) == false) strMessage += "表单编号,";
            // A year of 0 counts as missing. This label is added without a comma, so with all
            // three values missing the message reads 申请部门,表单编号,年份 为必填项。.
            if (this.Year == 0) strMessage += "年份";

            if (strMessage != string.Empty)
            {
                strMessage += " 为必填项。";
                throw new Exception(strMessage);
            }
            return true;
        }
    }
}
