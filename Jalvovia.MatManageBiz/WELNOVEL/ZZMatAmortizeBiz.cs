/*
 * Monthly amortisation bill for materials: a header with project, year, month, memo and reporter,
 * plus a ZZMatAmortizeList of lines. The instance name and keyword come from DisplayMonth.
 * SaveToDb replaces the stored bill: it deletes the header and lines by Id, inserts the header,
 * then inserts each line, marking objects old and clean along the way. DataPortal_Delete removes
 * the same rows, and DoBillExists and GetBillLastMonth look up a project's existing bills.
 */
using System;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data;
using Jalvovia.Core.Criteria;
using Jalvovia.Core.Interface;
using Csla.Data;
using System.Data.Common;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    [Serializable]
    public class ZZMatAmortizeBiz : BaseInstanceBiz<ZZMatAmortizeBiz>,IMonth
    {
        /// <summary>
        /// Year and month start at 0, which DisplayMonth treats as unset.
        /// </summary>
        private int _BizMonth = 0;
        private int _BizYear = 0;
        private ZZMatAmortizeList _SubList = new ZZMatAmortizeList();

        protected override string GetDefaultInstanceName()
        {
            return base.FunName + "[" + this.DisplayMonth + "]";
        }

        protected override string GetDefaultKeyWord()
        {
            return this.DisplayMonth;
        }

        /// <summary>
        /// A zero BizYear adds the required-month message; any collected message is thrown as one
        /// Exception, otherwise the result is true.
        /// </summary>
        public override bool DoValidate()
        {
            string msg = string.Empty;
            if (BizYear == 0)
                msg += "月份为必填项。";

            if (!string.IsNullOrEmpty(msg))
            {
                throw new Exception(msg);
            }

            return true;
        }

        #region 属性
        public int BizMonth
        {
            get
            {
                return this._BizMonth;
            }
            set
            {
                if (this._BizMonth != value)
                {
                    this._BizMonth = value;
                   
                    base.PropertyHasChanged("BizMonth");
                }
            }
        }

        public int BizYear
        {
            get
            {
                return this._BizYear;
            }
            set
            {
                if (this._BizYear != value)
                {
                    this._BizYear = value;
                    base.PropertyHasChanged("BizYear");
                }
            }
        }

        public string DisplayMonth
        {
            get
            {
                // Empty if either part is 0; otherwise BizYear Y and BizMonth M give "Y年M月", which
                // also feeds the instance name and keyword.
                if (this.BizYear == 0 || this.BizMonth == 0)
                    return string.Empty;

                return this.BizYear.ToString() + "年" + this.BizMonth.ToString() + "月";
            }
        }

        /// <summary>
        /// The setter raises PropertyHasChanged on every assignment, even with the same list.
        /// </summary>
        public ZZMatAmortizeList SubList
        {
            get
            {
                return _SubList;
            }
            set
            {
                _SubList = value;
                base.PropertyHasChanged("SubList");
            }
        }
        #endregion
  
        protected override void SaveToDb()
        {
        
            // Nothing is written unless IsCommitAction is true.
            if (!this.IsCommitAction) return;


            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            
            // One SqlCommand is reused for every statement, so each step resets CommandText and
            // clears Parameters before executing.
            SqlCommand com = new SqlCommand();

            /*删除单据*/

            string sqlDeleteCmd = " delete  from   Mat_ZZMatAmortize   where  ID=@ID; delete from  Mat_ZZMatAmortize_Sub where  MID=@ID ";

            // Deleting the header and all lines with MID equal to the Id first makes every save a
            // full replace, so lines taken out of SubList vanish from the table.
            com.Parameters.Clear();
            com.CommandText = sqlDeleteCmd;
            com.Parameters.Add("@ID", SqlDbType.VarChar).Value = base.Id;


            db.ExecuteNonQuery(com);

            /*添加主单*/
            string sqlAddCmdStr=" Insert Into Mat_ZZMatAmortize (Id,PrjId,PrjCode,PrjName,BizMonth,BizYear,Memo,Person,ReportDate) Values( @Id,@PrjId,@PrjCode,@PrjName,@BizMonth,@BizYear,@Memo,@Person,@ReportDate);";

            com.CommandText = sqlAddCmdStr;
            com.Parameters.Clear();
            com.Parameters.Add("@Id", SqlDbType.VarChar).Value = base.Id;
            com.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
            com.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = this.PrjCode;
            com.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            com.Parameters.Add("@BizMonth", SqlDbType.Int).Value = this.BizMonth;
            com.Parameters.Add("@BizYear", SqlDbType.Int).Value = this.BizYear;
            com.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            com.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            // ReportDate is stored as a yyyy-MM-dd string.
            com.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate.ToString("yyyy-MM-dd");


            db.ExecuteNonQuery(com);

            // The header is marked old and clean before the lines are inserted, so an error in a
            // line insert leaves the header already marked as saved.
            this.DoMarkAsOld();
            this.DoMarkClean();

            /*填写子表*/
            sqlAddCmdStr = " Insert Into Mat_ZZMatAmortize_Sub (Id,MId,MatId,MatName,MatCode,MatUnit,PreOriValue,PreNetValue,Reate,Amount,ThisOriValue,ThisAmortizeValue,ThisNetValue,Memo) Values( @Id,@MId,@MatId,@MatName,@MatCode,@MatUnit,@PreOriValue,@PreNetValue,@Reate,@Amount,@ThisOriValue,@ThisAmortizeValue,@ThisNetValue,@Memo);";

            // The line insert reuses com; each line gets MId set to the header Id, tying it to the
            // delete above.
            com.CommandText = sqlAddCmdStr;
            SqlCommand subcom = new SqlCommand();

            foreach (ZZMatAmortizeItem item in this.SubList)
            {
               
                com.Parameters.Clear();
                com.Parameters.Add("@Id", SqlDbType.VarChar).Value = item.Id;
                com.Parameters.Add("@MId", SqlDbType.VarChar).Value = base.Id;
                com.Parameters.Add("@MatId", SqlDbType.VarChar).Value = item.MatId;
                com.Parameters.Add("@MatName", SqlDbType.VarChar).Value = item.MatName;
                com.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = item.MatCode;
                com.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = item.MatUnit;
                com.Parameters.Add("@PreOriValue", SqlDbType.Decimal).Value = item.PreOriValue;
                com.Parameters.Add("@PreNetValue", SqlDbType.Decimal).Value = item.PreNetValue;
                com.Parameters.Add("@Reate", SqlDbType.Decimal).Value = item.Reate;
                com.Parameters.Add("@Amount", SqlDbType.Decimal).Value = item.Amount;
                com.Parameters.Add("@ThisOriValue", SqlDbType.Decimal).Value = item.ThisOriValue;
                com.Parameters.Add("@ThisAmortizeValue", SqlDbType.Decimal).Value = item.ThisAmortizeValue;
                com.Parameters.Add("@ThisNetValue", SqlDbType.Decimal).Value = item.ThisNetValue;
                com.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;

                db.ExecuteNonQuery(com);

                // Each line is marked clean and old right after its own insert.
                item.DoMarkClean();
                item.DoMarkAsOld();




            }


        }


        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first, then the header and all its lines are removed by id.
            base.DataPortal_Delete(id);

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand com = new SqlCommand();

            /*删除单据*/
            string sqlDeleteCmd = " delete  from   Mat_ZZMatAmortize   where  ID=@ID; delete from  Mat_ZZMatAmortize_Sub where  MID=@ID ";


            com.Parameters.Clear();
            com.CommandText = sqlDeleteCmd;
            com.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;


            db.ExecuteNonQuery(com);
        }

        public virtual bool DoBillExists(string prjid,string bizyear,string bizmonth)
        {
            BasePropertyIsExistsCommand com = new BasePropertyIsExistsCommand();
            com.para1 = prjid;
            com.para2 = bizyear;
            com.para3 = bizmonth;
            // Year and month are compared as varchar text, so callers must pass plain digits: "3"
            // matches month 3 but "03" does not.
            com.Sql = "select count(*) From Mat_ZZMatAmortize a where a.PrjId=@para1 and Cast(a.BizYear as Varchar)=@para2 and Cast(a.BizMonth as Varchar)=@para3;";


            return BasePropertyIsExistsCommand.Exists(com);
        }


        public virtual string GetBillLastMonth(string PrjId, string bizyear, string bizmonth)
        {
            BaseGetObjectCommand com = new BaseGetObjectCommand();
            com.para1 = PrjId;
            // Only @para1 is bound. The filter on b keeps only bills having a line with
            // thisnetvalue > 0, and ordering by year then month descending picks the latest.
            com.Sql = " select top 1 Cast(a.bizyear as varchar)+'|'+cast(a.bizmonth as varchar) from Mat_ZZMatAmortize a left join Mat_ZZMatAmortize_Sub b on a.Id=b.MId\r\n                        where a.PrjId=@para1 and b.thisnetvalue>0 order by a.bizyear desc, a.bizmonth desc ";

            Object lastMonth = BaseGetObjectCommand.Get(com);

            // Returns "year|month", e.g. year Y and month 12 give "Y|12", or an empty string when
            // no bill qualifies.
            if (lastMonth != null)
                return lastMonth.ToString();
            else
                return string.Empty;
        }
    }
}
