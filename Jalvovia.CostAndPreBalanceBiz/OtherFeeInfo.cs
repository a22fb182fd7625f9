/*
 * Holds one other-fee line as a CSLA child object with name, code, unit, quantity, unit price,
 * total, work type and memo. It is stored in the same CB_BuildBudgetFeeDetailList table that
 * BuildRationInfo uses. Changing the quantity or the unit price recomputes the total as their
 * product rounded to two decimals, while setting the total directly leaves the price untouched. A
 * parent saves the line through Child_Insert, Child_Update or Child_DeleteSelf; the first two
 * share OperationData, which takes the master, project and instance ids from the parent passed as
 * the first parameter. This class owns no resource list, so a delete removes only its own row.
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
    /// 其他费用
    /// </summary>
    [Serializable()]
    public class OtherFeeInfo : BaseInfoBiz<OtherFeeInfo>
    {
        #region 属性
        #region 是否提交	
        /// <summary>
        /// This is a plain flag with no change notification; DataPortal_Fetch loads it from the
        /// IsCommited column.
        /// </summary>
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
        /// This value is read from and written to the ResId column. Unlike Name or Code, setting it
        /// raises no PropertyHasChanged.
        /// </summary>
        private string _ResId = "";
        public string ResId
        {
            get
            {
                return _ResId;
            }
            set { _ResId = value; }
        }
        #endregion

        #region 资源类别	
        private string _ResType = "";
        public string ResType
        {
            get
            {
                return _ResType;
            }
            set { _ResType = value; }
        }
        #endregion

        #region 项目名称		
        protected string _Name = "";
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

        #region 项目编码		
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
        public double Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    // The field is assigned first, and then the total is recomputed from both
                    // fields. For example, Amount 4 with Price 2.5 gives TotalPrice 10.
                    // _TotalPrice is written directly, so no TotalPrice notification is raised.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    PropertyHasChanged("Amount");
                }
            }
        }
        #endregion

        #region 单价		
        private double _Price = 0;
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
                    // This is the same recomputation as in Amount. While Amount is still at its
                    // default of 0, any price yields a total of 0.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    PropertyHasChanged("Price");
                }
            }
        }
        #endregion
        #region 合价		
        private double _TotalPrice;
        [PropertyBind("合价(元)", 100, true, 6), Summary(SummaryType.Sum, "￥{0:g}")]
        public double TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                // This setter only stores the value and does not back-compute the price. A
                // hand-entered total can therefore disagree with Amount times Price until either
                // of those is set again, which overwrites the total.
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
        #endregion

        #region 属性		
        private string _WorkType = "";
        [PropertyBind("属性", 100, true, 10)]
        public string WorkType
        {
            get
            {
                return _WorkType;
            }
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



        #region 构造函数

        /// <summary>
        /// The fee type serves both as ResType and as the initial display name. MarkAsChild and
        /// MarkNew make the first save through the parent run Child_Insert.
        /// </summary>
        public OtherFeeInfo(string FeeType)
        {
            ResType = FeeType;
            this.Name = FeeType;
            this.MarkAsChild();
            MarkNew();
        }

        /// <summary>
        /// This creates a default fee line with a placeholder name. Amount and Price start at 0, so
        /// TotalPrice is 0.
        /// </summary>
        public OtherFeeInfo()
        {
            this.ResType = "其它直接费";
            this.Name = "在此输入费用项名称";
            this.MarkAsChild();
            MarkNew();
        }
        #endregion

        #region 数据访问
        /// <summary>
        /// The object is filled through its setters from each matching row; with no match, the
        /// constructor defaults remain. Price is set while Amount still holds its earlier value,
        /// then Amount recomputes the total, and TotalPrice last stores the database value. As a
        /// result, the persisted total wins over the computed product.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<OtherFeeInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            String sqlSelect = @"  Select * from CB_BuildBudgetFeeDetailList  where Id=@Id  ";
            SqlCommand cmdSelect = new SqlCommand(sqlSelect);
            cmdSelect.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmdSelect));
            while (dr.Read())
            {
                this.Id = dr.GetString("ID");

                this.ResId = dr.GetString("ResId");
                this.ResType = dr.GetString("ResType");
                this.Code = dr.GetString("Code");
                this.Name = dr.GetString("Name");
                this.Units = dr.GetString("Units");
                this.Price = (double)dr.GetDecimal("Price");
                this.Amount = (double)dr.GetDecimal("Amount");
                this.TotalPrice = (double)dr.GetDecimal("TotalPrice");
                this.IsCommited = dr.GetBoolean("IsCommited");
                this.WorkType = dr.GetString("WorkType");
                this.Memo = dr.GetString("Memo");
            }
            dr.Close();
        }

        /// <summary>
        /// This inserts the row through OperationData; there is no child list to save afterwards.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            String sqlInsert = @"INSERT INTO CB_BuildBudgetFeeDetailList (ID,MID,PRJID,PRJName,InstanceId,ResId,ResType,Code,Name,Units,Amount,Price,TotalPrice,WorkType,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@ResId,@ResType, @Code,@Name,@Units,@Amount,@Price,@TotalPrice,@WorkType,@Memo)";
            OperationData(sqlInsert, parameters);
        }

        /// <summary>
        /// This matches on ID and rewrites every column the insert sets, including the MID, project
        /// and instance values taken from the parent.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            String sqlInsert = @"UPDATE CB_BuildBudgetFeeDetailList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,ResId=@ResId,ResType=@ResType,Code=@Code,Name=@Name,Units=@Units,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,WorkType=@WorkType, Memo=@Memo WHERE ID=@ID";
            OperationData(sqlInsert, parameters);
        }

        /// <summary>
        /// This deletes only the row with this Id, then calls the same marking methods that
        /// OperationData calls after a write.
        /// </summary>
        protected void Child_DeleteSelf()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            String sqlDelete = @"DELETE FROM CB_BuildBudgetFeeDetailList  WHERE ID=@ID    ";
            SqlCommand cmdIns = new SqlCommand();
            cmdIns.CommandText = sqlDelete;
            cmdIns.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;

            db.ExecuteNonQuery(cmdIns);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }

        private void OperationData(String sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmdIns = new SqlCommand();
            cmdIns.CommandText = sql;
            cmdIns.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmdIns.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IParentId).MId;
            cmdIns.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmdIns.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmdIns.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            cmdIns.Parameters.Add("@ResId", SqlDbType.VarChar).Value = ResId;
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
