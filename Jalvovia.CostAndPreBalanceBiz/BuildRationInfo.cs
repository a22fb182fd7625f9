/*
 * Holds one construction-quota line as a CSLA child object: name, code, unit, quantity, unit price
 * and total, plus a list of its resource rows, stored in CB_BuildBudgetFeeDetailList. Setting the
 * quantity or the unit price recomputes the total, and setting the total back-computes the unit
 * price. A parent saves the line through Child_Insert, Child_Update or Child_DeleteSelf. Each of
 * these writes this row first and then hands the resource list to the data portal with this
 * object's Id. The parent, passed as the first save parameter, supplies the master, project and
 * instance ids written into the row.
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
    /// 施工定额
    /// </summary>
    [Serializable]
    public class BuildRationInfo : BaseActivityInfo<BuildRationInfo>
    {
        /// <summary>
        /// A new line starts as one unit of quantity at price zero, so its total starts at zero.
        /// MarkAsChild and MarkNew make the first save through the parent run Child_Insert rather
        /// than Child_Update.
        /// </summary>
        public BuildRationInfo()
        {
            this.ResType = "工程分包";
            this.Name = "施工定额名称";
            this.Units = "项";
            this.Amount = 1;
            this.Amount = 1;
            this.MarkAsChild();
            MarkNew();
        }
        #region 定额分解

        #region 是否提交	
        private bool _IsCommited = false;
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
        /// This value is read from and written to the ResId column. SubList lazily loads its rows
        /// only while this value is non-empty.
        /// </summary>
        private string _RationId = "";
        public string RationId
        {
            get
            {
                return _RationId;
            }
            set { _RationId = value; }
        }
        #endregion

        #region 资源类别	
        private string _ResType = "定额";
        public string ResType
        {
            get
            {
                return _ResType;
            }
            set { _ResType = value; }
        }
        #endregion

        #region 定额名称		
        protected string _Name = "";
        [PropertyBind("定额名称", 160, true, 0), Summary(SummaryType.Count, "{0:g} 条")]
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

        #region 定额编码		
        protected string _Code = "";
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
        private string _Units = "";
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
        private double _Amount = 0;
        [PropertyBind("含量", 70, true, 4)]
        public virtual double Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                if (_Amount != value)
                {
                    // The total is computed from the incoming value before the field changes. For
                    // example, Amount 3 with Price 12.5 gives TotalPrice 37.5, rounded to two
                    // decimals. _TotalPrice is written directly, so no TotalPrice change
                    // notification is raised.
                    _TotalPrice = Math.Round(value * _Price, 2);
                    _Amount = value;

                    PropertyHasChanged("Amount");
                }
            }
        }
        #endregion

        #region 单价		
        private double _Price = 0;
        [PropertyBind("单价", 70, true, 7)]
        public virtual double Price
        {
            get
            {
                return _Price;
            }
            set
            {
                if (_Price != value)
                {
                    // This mirrors the Amount setter: the new price times the current _Amount,
                    // rounded to two decimals, replaces the total without going through the
                    // TotalPrice setter.
                    _TotalPrice = Math.Round(value * _Amount, 2);
                    _Price = value;
                    PropertyHasChanged("Price");
                }
            }
        }
        #endregion
        #region 合价		
        private double _TotalPrice = 0;
        [PropertyBind("合价(元)", 100, true, 8), Summary(SummaryType.Sum, "￥{0:g}")]
        public virtual double TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                if (_TotalPrice != value)
                {
                    // The unit price is back-computed only when there is a quantity to divide by;
                    // with Amount 0 the price stays as it was. For example, TotalPrice 40 with
                    // Amount 3 gives Price 13.33, so Amount times Price (39.99) no longer equals
                    // the total exactly.
                    if (_Amount != 0)
                        _Price = Math.Round(value / _Amount, 2);
                    _TotalPrice = value;
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
        #endregion

        #region 属性
        private string _WorkType = "工程分包";
        [PropertyBind("属性", 100, true, 10)]
        public string WorkType
        {
            get { return _WorkType; }
            // This setter assigns without the equality check or the PropertyHasChanged call that
            // the other editable properties use.
            set
            {
                _WorkType = value;
            }
        }

        #endregion
        #region 工作内容		
        private string _WorkContent = "";
        [PropertyBind("工作内容", 160, true, 18)]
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
        private string _Memo = "";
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

        #region 定额资源
        /// <summary>
        /// The field starts as an empty list rather than null, so the lazy load in SubList runs
        /// only after the field has been set to null.
        /// </summary>
        private BuildBudgetRationResListBiz _SubList = new BuildBudgetRationResListBiz();

        /// <summary>
        /// The line counts as changed when only its resource rows changed, so a parent save still
        /// reaches it. Reading SubList here can trigger its lazy load.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || SubList.IsDirty;
            }
        }

        public BuildBudgetRationResListBiz SubList
        {
            get
            {
                // This loads the resource rows keyed by this line's Id, the same value that
                // Child_DeleteSelf matches against MID in CB_BuildBudgetRationResList. The load
                // runs only when RationId is non-empty; otherwise a null field stays null.
                if (_SubList == null && !String.IsNullOrEmpty(RationId))
                {
                    _SubList = BuildBudgetRationResListBiz.GetById(Id);
                }

                return _SubList;
            }
            set { _SubList = value; }
        }
        #endregion

        #region 数据访问
        /// <summary>
        /// Each matching row is run through the property setters, so with no match the object keeps
        /// its constructor defaults. Price is set before Amount, and TotalPrice is set last. When
        /// the stored total differs from the computed one and Amount is non-zero, Price becomes
        /// TotalPrice / Amount rounded to two decimals.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<BuildRationInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            String sqlSelect = @"  Select * from CB_BuildBudgetFeeDetailList  where Id=@Id  ";
            SqlCommand cmdSelect = new SqlCommand(sqlSelect);
            cmdSelect.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmdSelect));
            while (dr.Read())
            {
                this.Id = dr.GetString("ID");

                this.RationId = dr.GetString("ResId");
                this.ResType = dr.GetString("ResType");
                this.Code = dr.GetString("Code");
                this.Name = dr.GetString("Name");
                this.Units = dr.GetString("Units");
                this.Price = (double)dr.GetDecimal("Price");
                this.Amount = (double)dr.GetDecimal("Amount");
                this.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                this.IsCommited = dr.GetBoolean("IsCommited");
                this.WorkContent = dr.GetString("WorkContent");
                this.WorkType = dr.GetString("WorkType");
                this.Memo = dr.GetString("Memo");
                // The resource list is loaded directly into the field, replacing the constructor's
                // empty list without going through the SubList getter's RationId condition.
                this._SubList = BuildBudgetRationResListBiz.GetById(Id);
            }
            dr.Close();
        }

        /// <summary>
        /// This row is written before the resource list is saved. The parent object and this.Id are
        /// passed as the child save parameters, so the resource rows are saved after their owning
        /// row.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string sqlInsert = @"INSERT INTO CB_BuildBudgetFeeDetailList (ID,MID,PRJID,PRJName,InstanceId,ResId , ResType,Code,Name,Units,Amount,Price,TotalPrice,WorkType,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@ResId, @ResType, @Code,@Name,@Units,@Amount,@Price,@TotalPrice,@WorkType,@Memo)";
            OperationData(sqlInsert, parameters);
            DataPortal.UpdateChild(SubList, parameters[0], this.Id);
        }

        /// <summary>
        /// This follows the same order as Child_Insert. The UPDATE matches on ID and rewrites every
        /// column the insert sets, including the MID, project and instance values taken from the
        /// parent.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string sqlInsert = @"UPDATE CB_BuildBudgetFeeDetailList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,ResId=@ResId, ResType=@ResType,Code=@Code,Name=@Name,Units=@Units,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,WorkType=@WorkType, Memo=@Memo WHERE ID=@ID";
            OperationData(sqlInsert, parameters);
            DataPortal.UpdateChild(SubList, parameters[0], this.Id);
        }

        /// <summary>
        /// One command batch removes this row and every CB_BuildBudgetRationResList row whose MID
        /// equals this Id. The in-memory resource list is then emptied and passed to
        /// DataPortal.UpdateChild with no extra parameters.
        /// </summary>
        protected void Child_DeleteSelf()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sqlDelete = @"DELETE FROM CB_BuildBudgetFeeDetailList  WHERE ID=@ID   " +
                @" DELETE FROM CB_BuildBudgetRationResList  WHERE MID=@ID   ";
            SqlCommand cmdIns = new SqlCommand();
            cmdIns.CommandText = sqlDelete;
            cmdIns.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            db.ExecuteNonQuery(cmdIns);

            SubList.Clear();
            DataPortal.UpdateChild(SubList);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmdIns = new SqlCommand();
            cmdIns.CommandText = sql;
            cmdIns.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmdIns.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IParentId).MId;
            cmdIns.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmdIns.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmdIns.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            cmdIns.Parameters.Add("@ResId", SqlDbType.VarChar).Value = RationId;
            cmdIns.Parameters.Add("@ResType", SqlDbType.VarChar).Value = ResType;
            cmdIns.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmdIns.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmdIns.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
            // The double values are given to Decimal-typed parameters, matching the GetDecimal
            // reads in DataPortal_Fetch.
            cmdIns.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            cmdIns.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            cmdIns.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmdIns.Parameters.Add("@WorkType", SqlDbType.VarChar).Value = WorkType;
            cmdIns.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmdIns);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }
        #endregion
    }
}
