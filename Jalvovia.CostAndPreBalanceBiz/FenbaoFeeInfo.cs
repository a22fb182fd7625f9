/*
 * Holds one subcontract fee row of CB_BuildBudgetFeeDetailList as a CSLA child object whose
 * PropertyBind attributes describe its grid columns. Setting Amount or Price keeps TotalPrice at
 * their product rounded to 2 places, while a direct TotalPrice stands alone. DataPortal_Fetch
 * fills the object through its setters from the row with the given Id. When a parent saves its
 * children, Child_Insert and Child_Update pass their SQL to OperationData, which binds the same
 * parameters from this object and the parent in parameters[0], then marks the object old and
 * clean. Child_DeleteSelf removes the row by Id.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 分包费用
    /// </summary>
    [Serializable]
    public class FenbaoFeeInfo : BaseActivityInfo<FenbaoFeeInfo>
    {
        #region 字段
        /// <summary>
        /// Field defaults give a new subcontract fee its type and work type before the constructor
        /// runs.
        /// </summary>
        private bool _IsCommited = false;
        /// <summary>
        /// ResId, ResType and IsCommited have setters without PropertyHasChanged, so changing only
        /// these leaves the object's dirty state as it was.
        /// </summary>
        private string _ResId = "";
        private string _ResType = "工程分包费";
        protected string _Name = "";
        protected string _Code = "";
        private string _Units = "";
        private double _Amount = 0;
        private double _Price = 0;
        /// <summary>
        /// With no initializer this starts at 0, which matches the starting Amount 0 times Price 0.
        /// </summary>
        private double _TotalPrice;
        private string _WorkType = "工程分包";
        /// <summary>
        /// WorkContent is loaded on fetch but not written: as for the other fee rows of
        /// CB_BuildBudgetFeeDetailList (ManFeeInfo, BuildRationInfo), the table keeps no work content.
        /// </summary>
        private string _WorkContent = "";
        private string _Memo = "";
        #endregion

        #region 属性
        #region 是否提交	
        /// <summary>
        /// Read from the IsCommited column on fetch, but neither the INSERT nor the UPDATE in this
        /// class lists that column, so a value set here is not written by these methods.
        /// </summary>
        public bool IsCommited
        {
            get
            {
                return _IsCommited;
            }
            set { _IsCommited = value; }
        }
        #endregion

        #region 资源Id	
        /// <summary>
        /// Saved to and loaded from the ResId column; the fetch loop sets it before the notified
        /// properties.
        /// </summary>
        public string ResId
        {
            get
            {
                return _ResId;
            }
            set { _ResId = value; }
        }
        #endregion

        #region 资源类型	
        public string ResType
        {
            get
            {
                return _ResType;
            }
            set { _ResType = value; }
        }
        #endregion

        #region 名称	
        /// <summary>
        /// Like Code, Units, WorkContent and Memo, the setter compares first, so assigning the
        /// current value raises no notification and does not mark the object dirty.
        /// </summary>
        [PropertyBind("费用名称", 160, true, 0), Summary(SummaryType.Count, "{0:g} 条")]
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }
        #endregion

        #region 编码	
        [PropertyBind("编码", 80, true, 1)]
        public virtual string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }
        #endregion

        #region 计量单位	
        /// <summary>
        /// PropertyReadOnly sits on the property, yet the setter stays public and notifies, which
        /// is how DataPortal_Fetch fills it.
        /// </summary>
        [PropertyBind("计量单位", 80, true, 3), PropertyReadOnly]
        public string Units
        {
            get
            {
                return _Units;
            }
            set
            {
                if (_Units != value)
                {
                    _Units = value;
                    PropertyHasChanged("Units");
                }
            }
        }
        #endregion

        #region 含量	
        [PropertyBind("含量", 70, true, 4)]
        public double Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Changing Amount recomputes the total to 2 decimals from the current Price; e.g.
                // 4 × 2.5 = 10.00.
                if (_Amount != value)
                {
                    _Amount = value;
                    // Math.Round with no mode rounds halves to even; e.g. Amount 0.5 × Price 0.25
                    // = 0.125 is stored as 0.12, not 0.13.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    PropertyHasChanged("Amount");
                }
            }
        }
        #endregion

        #region 单价	
        [PropertyBind("单价(元)", 80, true, 5)]
        public double Price
        {
            get
            {
                return _Price;
            }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    // Price changes recompute the total the same way; the total field is set
                    // directly without its own notification.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    PropertyHasChanged("Price");
                }
            }
        }
        #endregion

        #region 合价	
        [PropertyBind("合价(元)", 100, true, 6), Summary(SummaryType.Sum, "￥{0:g}")]
        public double TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                // A direct total does not back-adjust Amount or Price here, so the three can
                // disagree until one of them is set again.
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    // The notification names only TotalPrice; Amount and Price keep their values.
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
        #endregion
        #region 属性
        /// <summary>
        /// WorkType setter raises a change notification, so editing it alone marks the object
        /// dirty.
        /// </summary>
        [PropertyBind("属性", 100, true, 10)]
        public string WorkType
        {
            get { return _WorkType; }
            set
            {
                if (_WorkType != value)
                {
                    _WorkType = value;
                    PropertyHasChanged("WorkType");
                }
            }
        }

        #endregion

        #region 工作内容	
        [PropertyBind("工作内容", 160, true, 20)]
        public string WorkContent
        {
            get
            {
                return _WorkContent;
            }
            set
            {
                if (_WorkContent != value)
                {
                    _WorkContent = value;
                    PropertyHasChanged("WorkContent");
                }
            }
        }
        #endregion

        #region 备注	
        [PropertyBind("备注", 100, true, 20)]
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
        #endregion
        #endregion

        #region 构造函数

        /// <summary>
        /// Amount and Price stay 0 here, so a new fee starts with a total of 0 until the user
        /// enters them.
        /// </summary>
        public FenbaoFeeInfo()
        {
            // Constructor overrides the field defaults: the type becomes "工程分包" and the name gets
            // the placeholder fee name.
            this.ResType = "工程分包";
            this.Name = "工程分包费";
            // As a child the object is saved only through its parent's child update, not by its
            // own Save; MarkNew makes that first save call Child_Insert.
            this.MarkAsChild();
            MarkNew();
        }


        #endregion

        /// <summary>
        /// Loads the fee by Id; the same criteria type pattern serves the other fee rows of this
        /// table.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<FenbaoFeeInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            String sqlSelect = @"  Select * from CB_BuildBudgetFeeDetailList  where Id=@Id  ";
            SqlCommand cmdSelect = new SqlCommand(sqlSelect);
            cmdSelect.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;

            // SafeDataReader returns an empty string, 0 or false for NULL columns instead of
            // throwing, so missing values become defaults.
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmdSelect));
            // Last matching row wins; with no row the defaults remain.
            while (dr.Read())
            {
                this.Id = dr.GetString("ID");

                this.ResId = dr.GetString("ResId");
                this.ResType = dr.GetString("ResType");
                this.Code = dr.GetString("Code");
                this.Name = dr.GetString("Name");
                this.Units = dr.GetString("Units");
                // Price then Amount both recompute the total; the stored TotalPrice read next
                // replaces the computed value.
                this.Price = (double)dr.GetDecimal("Price");
                this.Amount = (double)dr.GetDecimal("Amount");
                // The stored total wins over the Price × Amount just computed, so a saved total
                // that differs from the product survives the fetch.
                this.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                this.IsCommited = dr.GetBoolean("IsCommited");
                this.WorkContent = dr.GetString("WorkContent");
                this.WorkType = dr.GetString("WorkType");
                this.Memo = dr.GetString("Memo");
            }
            dr.Close();
        }

        #region 数据访问

        /// <summary>
        /// parameters come from the parent's child update call; the column list leaves out
        /// IsCommited and WorkContent.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            String sqlInsert = @"INSERT INTO CB_BuildBudgetFeeDetailList (ID,MID,PRJID,PRJName,InstanceId,ResId,ResType,Code,Name,Units,Amount,Price,TotalPrice,WorkType,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@ResId,@ResType, @Code,@Name,@Units,@Amount,@Price,@TotalPrice,@WorkType,@Memo)";
            OperationData(sqlInsert, parameters);
        }

        /// <summary>
        /// Every listed column is rewritten, including MID and the project fields taken from the
        /// parent, so the row follows whichever parent saves it.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            String sqlInsert = @"UPDATE CB_BuildBudgetFeeDetailList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,ResId=@ResId,ResType=@ResType,Code=@Code,Name=@Name,Units=@Units,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,WorkType=@WorkType, Memo=@Memo WHERE ID=@ID";
            OperationData(sqlInsert, parameters);
        }

        protected void Child_DeleteSelf()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only this row is removed; a subcontract fee has no resource rows under its Id.
            String sqlDelete = @"DELETE FROM CB_BuildBudgetFeeDetailList  WHERE ID=@ID    ";
            SqlCommand cmdIns = new SqlCommand();
            cmdIns.CommandText = sqlDelete;
            cmdIns.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;

            db.ExecuteNonQuery(cmdIns);
            // Mark old and clean so the parent no longer treats the deleted item as pending.
            this.DoMarkAsOld();
            this.DoMarkClean();
        }

        /// <summary>
        /// The parent in parameters[0] must implement IParentId, IPrj and IInstanceId or the casts
        /// give null and throw.
        /// </summary>
        private void OperationData(String sql, params object[] parameters)
        {
            // Enterprise Library resolves the "Jalvovia" name to a connection configured for the
            // application, as every data method here does.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmdIns = new SqlCommand();
            cmdIns.CommandText = sql;
            cmdIns.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // MID links the row to the parent record; an empty parameters array makes
            // parameters[0] throw IndexOutOfRangeException before any SQL runs.
            cmdIns.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IParentId).MId;
            cmdIns.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmdIns.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmdIns.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            cmdIns.Parameters.Add("@ResId", SqlDbType.VarChar).Value = ResId;
            cmdIns.Parameters.Add("@ResType", SqlDbType.VarChar).Value = ResType;
            cmdIns.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmdIns.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmdIns.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
            // Amount, Price and TotalPrice are doubles bound to Decimal parameters, so the stored
            // values are their decimal conversions.
            cmdIns.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            cmdIns.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            cmdIns.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmdIns.Parameters.Add("@WorkType", SqlDbType.VarChar).Value = WorkType;
            cmdIns.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // The affected row count is not checked, so an UPDATE whose ID matches no row still
            // returns and the object is then marked clean.
            db.ExecuteNonQuery(cmdIns);
            // After a successful write the object becomes an existing clean record, so the next
            // save is an UPDATE.
            this.DoMarkAsOld();
            this.DoMarkClean();
        }
        #endregion
    }
}
