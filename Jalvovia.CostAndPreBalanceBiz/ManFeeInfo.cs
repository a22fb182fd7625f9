/*
 * Represents one labour-fee row of CB_BuildBudgetFeeDetailList as a CSLA child object that can
 * load, insert, update and delete its own row. DataPortal_Fetch fills the properties from the row
 * with the given Id. Child_Insert and Child_Update both hand their first argument, the parent, to
 * OperationData, which takes the parent's MId, project and instance values and this object's own
 * fields and runs the SQL. Every write ends by marking the object old and clean. Amount, Price and
 * TotalPrice are kept in step by their setters.
 */
using System;
using System.Data;
using Csla;
using Jalvovia.Core;
using System.Data.SqlClient;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class ManFeeInfo : BaseActivityInfo<ManFeeInfo>
    {
        #region IActivityInfo 成员
        /// <summary>
        /// 是否提交审批单
        /// </summary>
        private bool _IsCommited = false;
        /// <summary>
        /// Loads by Id. If no row matches, the constructor defaults stay. If several match, the
        /// last row read overwrites the earlier ones.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<ManFeeInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string commandText = @"  Select * from CB_BuildBudgetFeeDetailList  where Id=@Id  ";
           
            SqlCommand cm = new SqlCommand(commandText);
            cm.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;
            // SafeDataReader returns empty strings, zero or false for database nulls, so a null
            // column never throws here.
            SafeDataReader dr =new SafeDataReader(db.ExecuteReader(cm));
            while (dr.Read())
            {
                this.Id = dr.GetString("ID");
                this.ResId = dr.GetString("ResId");
                this.ResType = dr.GetString("ResType");
                this.Code = dr.GetString("Code");
                // Name, Code, Units and the price fields go through their setters, so a value that
                // differs from the default calls PropertyHasChanged.
                this.Name = dr.GetString("Name");
                this.Units = dr.GetString("Units");
                // Order matters: Price is set first while Amount is still 0, so the total becomes
                // 0. Amount then recomputes the total, and a TotalPrice from the row that differs
                // from it recomputes Price. For example, Price 3.333, Amount 3 and total 10 give a
                // computed total of 10.00. That equals the stored total, so Price stays 3.333.
                this.Price = (double)dr.GetDecimal("Price");
                this.Amount = (double)dr.GetDecimal("Amount");
                this.TotalPrice=(double)dr.GetDecimal("TotalPrice");
                this.IsCommited = dr.GetBoolean("IsCommited");
                this.WorkType = dr.GetString("WorkType");
                this.Memo = dr.GetString("Memo");
            }
            dr.Close();
        }
        /// <summary>
        /// parameters[0] must be the parent and must implement IParentId, IPrj and IInstanceId.
        /// Otherwise the `as` casts in OperationData give null and reading a member throws.
        /// </summary>
        protected virtual void Child_Insert(params   object[] parameters)
        {
            
            // IsCommited is not among the written columns.
            string cmdTxt = "INSERT INTO CB_BuildBudgetFeeDetailList (ID,MID,PRJID,PRJName,InstanceId,ResId,ResType,Code,Name,Units,Amount,Price,TotalPrice,WorkType,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@ResId,@ResType, @Code,@Name,@Units,@Amount,@Price,@TotalPrice,@WorkType,@Memo)";
            this.OperationData(cmdTxt, parameters);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        protected virtual void Child_Update(params   object[] parameters)
        {
            // Rewrites every column the insert writes except ID, which selects the row.
            string cmdTxt = "UPDATE CB_BuildBudgetFeeDetailList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,ResId=@ResId,ResType=@ResType,Code=@Code,Name=@Name,Units=@Units,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,WorkType=@WorkType, Memo=@Memo WHERE ID=@ID";
            this.OperationData(cmdTxt, parameters);
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected  void Child_DeleteSelf()
        {
            string sql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            sql = "DELETE FROM CB_BuildBudgetFeeDetailList  WHERE ID=@ID    ";

            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            db.ExecuteNonQuery(cmd);
            this.DoMarkAsOld();
            this.DoMarkClean();
        }
        /// <summary>
        /// Shared by insert and update. Both statements use every parameter added here, so a column
        /// added to one statement needs a matching parameter here and in the other statement.
        /// </summary>
        private void OperationData(string sql, params   object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            // ID always comes from this object, while MID, PRJID, PRJName and InstanceId come from
            // the parent passed in.
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value =(parameters[0] as IParentId).MId;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            cmd.Parameters.Add("@ResId", SqlDbType.VarChar).Value = this.ResId;
            cmd.Parameters.Add("@ResType", SqlDbType.VarChar).Value = this.ResType;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            cmd.Parameters.Add("@Units", SqlDbType.VarChar).Value = this.Units;
            // The double values are sent as Decimal parameters.
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;
            cmd.Parameters.Add("@WorkType", SqlDbType.VarChar).Value = this.WorkType;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value =this.Memo;

            db.ExecuteNonQuery(cmd);
            // Marking old makes the next save of this child go to Child_Update instead of
            // Child_Insert. Marking clean clears the dirty state left by the setters.
            this.DoMarkAsOld();
            this.DoMarkClean();
        }
        #endregion
        #region IActInfo 成员

        /// <summary>
        /// 资源ID
        /// </summary>
        private string _ResId = "";
        /// <summary>
        /// 资源ID
        /// </summary>
        public string ResId
        {
            get { return this._ResId; }
            // Unlike most setters here, this one does not call PropertyHasChanged, so changing
            // ResId alone does not mark the object dirty.
            set { this._ResId = value; }
        }
        /// <summary>
        /// 资源类型
        /// </summary>
        private string _ResType = "";
        /// <summary>
        /// 资源类型
        /// </summary>
        public string ResType
        {
            get { return _ResType; }
            // Like ResId, a change here is not reported through PropertyHasChanged.
            set { _ResType = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        [Jalvovia.Core.Summary(SummaryType.Count, "{0:g} 条")]
        [Jalvovia.Core.PropertyBind("工种", 120, true,0)]
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // Assigning the current value does nothing, so the object is not marked dirty by a
                // no-op set.
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }
        /// <summary>
        /// 名称
        /// </summary>
        protected string _Name = "";
        protected string _Code = "";
        /// <summary>
        /// 编码
        /// </summary>
        [Jalvovia.Core.PropertyBind("编码", 80,true,1)]
        public virtual string Code
        {
            get { return _Code; }
            set
            {
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        private string _Units = "";
        [PropertyBind("计量单位", 80, true, 3)]
        [PropertyReadOnly()]
        public string Units
        {
            get { return _Units; }
            set
            {
                if (_Units != value)
                {
                    _Units = value;
                    this.PropertyHasChanged("Units");
                }
            }
        }
        private double _Amount = 0;
        /// <summary>
        /// 含量
        /// </summary>
        [PropertyBind("含量", 80, true, 4)]
        public double Amount
        {
            get { return _Amount; }
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    // TotalPrice is rewritten through its field, rounded to two places, with no
                    // PropertyHasChanged("TotalPrice"). For example, Amount 4 with Price 2.5 gives
                    // 10.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    this.PropertyHasChanged("Amount");
                }
            }
        }
        private double _Price = 0;
        /// <summary>
        /// 单价
        /// </summary>
        [PropertyBind("单价(元)", 80, true, 5)]
        public double Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    // Same recomputation as in Amount, so whichever of Amount or Price is set last
                    // decides the total.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    this.PropertyHasChanged("Price");
                }
            }
        }
        private double _TotalPrice = 0;
        /// <summary>
        /// 合计价格
        /// </summary>
        [PropertyBind("合价(元)", 100, true, 6)]
        [Summary(SummaryType.Sum, "￥{0:g}")]
        public double TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    // Setting the total works backwards to the unit price, e.g. total 10 over
                    // Amount 4 gives Price 2.5. When Amount is 0, the division is skipped and
                    // Price keeps its old value.
                    if (_Amount != 0)
                        _Price = Math.Round(_TotalPrice / _Amount, 2);
                    this.PropertyHasChanged("TotalPrice");
                }
            }
        }

        private string _WorkType = "";
        /// <summary>
        /// 工程类型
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
                    this.PropertyHasChanged("WorkType");
                }
            }
        }

        private string _Memo = "";
        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 100, true, 20)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    this.PropertyHasChanged("Memo");
                }
            }
        }
        #endregion
        public ManFeeInfo()
        {
            // Defaults for a new labour-fee line. The setters run here, so Name and WorkType call
            // PropertyHasChanged.
            this.ResType = "人工费";
            this.Name = "人工费";
            this.WorkType = "劳务分包";
            // As a child, the object is saved through its parent's Child_ calls. MarkNew makes the
            // first save an insert.
            this.MarkAsChild();
            this.MarkNew();
        }

        #region IActivityInfo 成员
        /// <summary>
        /// 是否提交审批单
        /// </summary>
        public bool IsCommited
        {
            get
            {return _IsCommited;
            }
            set
            {
                // Plain field assignment, so setting IsCommited never marks the object dirty.
                _IsCommited = value;
            }
        }

        #endregion
    }

}
