/*
 * Holds one technology-result plan row for a project and year: class, subclass, amount and commit
 * date, with Id, PrjId and PrjName inherited. Each setter compares with the stored value and calls
 * PropertyHasChanged only on a real change. Child_Insert writes one row to KJ_TechResultPlanList,
 * and Child_Update replaces that row by deleting it by Id and then inserting it again.
 */
using System;
using Jalvovia.Core;
using Csla;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data;
using Jalvovia.BizSelect;
using Csla.Data;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 项目科技成果登记计划－单项
    /// </summary>
    [Serializable]
    public class TechResultPlanItem : BaseOrgInfoBiz<TechResultPlanItem>
    {
        private string _Class = "";
        public string Class
        {
            get { return _Class; }
            set
            {
                int pos;
                // The comparison uses the whole incoming value, so assigning "A｜B" while Class
                // holds "A" runs the split again. A null value throws at IndexOf, because the
                // field starts as an empty string.
                if (_Class != value)
                {
                    pos= value.IndexOf("｜");
                    // Only a bar after the first character splits the value: "A｜B" gives Class "A"
                    // and SubClass "B". "｜B" (pos 0), or a value with no bar, is stored whole and
                    // leaves SubClass as it was.
                    if (pos > 0)
                    {
                        // Everything after the first bar, including any further bars, goes to
                        // SubClass through its own setter, so SubClass raises its own change
                        // notification.
                        SubClass = value.Substring(pos + 1, value.Length - pos - 1);
                        _Class = value.Substring(0, pos);
                    }
                    else
                        _Class = value;
                    PropertyHasChanged("Class");
                }
            }
        }
        private string _SubClass = "";
        public string SubClass
        {
            get { return _SubClass; }
            set
            {
                if (_SubClass != value)
                {
                    _SubClass = value;
                    PropertyHasChanged("SubClass");
                }
            }
        }
        private int _Year = 0;
        public int Year
        {
            get { return _Year; }
            set
            {
                if (_Year != value)
                {
                    _Year = value;
                    // Accepted years run from 2000 to 2100 inclusive. The initial 0 lies outside
                    // this range, but only the setter checks it.
                    if (_Year < 2000 || _Year > 2100) throw new Exception("非法的数据值！");
                    PropertyHasChanged("Year");
                }
            }
        }
        private int _Amount = 0;
        public int Amount
        {
            get { return _Amount; }
            set
            {
                // Because the field starts at 0 and unchanged values are skipped, assigning 0 to a
                // new item raises no change notification.
                if (_Amount != value)
                {
                    // A negative incoming amount is rejected before it is stored.
                    if (value < 0) throw new Exception("值不能小于0！");
                    _Amount = value;
                    PropertyHasChanged("Amount");
                }
            }
        }

        private SmartDate _CommitDate;
        public SmartDate CommitDate
        {
            get
            {
               return _CommitDate;
            }
            set
            {
              // Like the other setters, a changed date marks the item dirty.
              if (!_CommitDate.Equals(value))
              {
                  _CommitDate=value;
                  PropertyHasChanged("CommitDate");
              }
            }
        }


        /// <summary>
        /// 插入操作
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string queryStr;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            queryStr = "INSERT INTO KJ_TechResultPlanList (ID,PRJID,PRJName, Year,Class, SubClass,Amount,CommitDate) VALUES(@ID,@PRJID,@PRJName,@Year,@Class,@SubClass,@Amount,@CommitDate)";
            cmd.Parameters.Clear();
            cmd.CommandText = queryStr;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@Year", SqlDbType.Int).Value = this.Year;
            cmd.Parameters.Add("@Class", SqlDbType.VarChar).Value = this.Class;
            cmd.Parameters.Add("@SubClass", SqlDbType.VarChar).Value = this.SubClass;
            cmd.Parameters.Add("@Amount", SqlDbType.Int).Value = this.Amount;
            cmd.Parameters.Add("@CommitDate", SqlDbType.Date).Value = this.CommitDate;
            db.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// 更新科技成果计划填报数据
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Update(params object[] parameters)
        {
            ///////////先删除
            Child_DeleteSelf();
            // The row is replaced rather than updated in place. If the insert fails after the
            // delete, the row stays removed unless an enclosing transaction rolls it back, such as
            // the list's TransactionScope update.
            Child_Insert(parameters);
        }
        /// <summary>
        /// 删除本项
        /// </summary>
        protected void Child_DeleteSelf()
        {
            string queryStr;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            queryStr = "delete KJ_TechResultPlanList where ID=@Id ";
            cmd.Parameters.Clear();
            cmd.CommandText = queryStr;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
