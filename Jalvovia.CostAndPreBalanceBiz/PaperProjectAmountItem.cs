/*
 * Models bill-of-quantities line items for cost work: each item carries an amount, several unit
 * prices and the totals derived from them. Items sit in a tree where a group row (Flag 0) sums the
 * rows whose Pwbs equals its Wbs, and each item holds a lazily loaded resource sub-list.
 * CustomProjectAmountItem<T> holds the pricing and tree logic, BasePaperProjectAmountItem<T> adds
 * drawing fields and keeps the second total in step with the amount, and PaperProjectAmountItem
 * reads and writes rows of CB_PaperProjectAmountList through CSLA data-portal methods. Totals are
 * derived in the setters, not read back from the database; inserting an item also saves its
 * sub-list, and deleting one clears fee rows left without a matching item.
 */
using System;
using System.Data;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using System.Linq;
using Jalvovia.Core.Interface;


namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Generic base constrained so T is the concrete item type; this lets the tree queries cast
    /// Parent to IQueryable&lt;T&gt; and read T's own totals on each child.
    /// </summary>
    [Serializable]
    public class CustomProjectAmountItem<T> : ModifyTreeInfo<T>, IQDSubList, IPrice, IPrice1, IFlag, ILoadSubList where T : CustomProjectAmountItem<T>
    {
        #region 业务方法
        private bool _IsCommited;
        public bool IsCommited { get { return _IsCommited; } set { _IsCommited = value; } }
        private String _InstanceId;
        public String InstanceId { get { return _InstanceId; } set { _InstanceId = value; } }
        private string _BudgetId = "";
        public String BudgetId { get { return _BudgetId; } set { _BudgetId = value; } }
        /// <summary>
        /// Every new item starts with a fresh GUID string as Id, which the base LoadSubList uses as
        /// the key for its resource items, and with the sub-list marked as not loaded.
        /// </summary>
        public CustomProjectAmountItem()
        {
            Id = System.Guid.NewGuid().ToString();
            SubListLoaded = false;
        }

        /// <summary>
        /// Marked NonSerialized, so a deserialized copy has this flag at false and LoadSubList will
        /// query again rather than trust a sub-list it did not load itself.
        /// </summary>
        [NonSerialized]
        private bool _SubListLoaded = false;

        private string _ProjectId = "";
        public string ProjectId { get { return _ProjectId; } set { if (_ProjectId != value) { this.PropertyHasChanged("ProjectId"); _ProjectId = value; } } }

        private string _ProjectCode = "";
        public string ProjectCode { get { return _ProjectCode; } set { if (_ProjectCode != value) { this.PropertyHasChanged("ProjectCode"); _ProjectCode = value; } } }

        private string _ProjectName = "";
        public string ProjectName { get { return _ProjectName; } set { if (_ProjectName != value) { this.PropertyHasChanged("ProjectName"); _ProjectName = value; } } }
        #endregion

        /// <summary>
        /// Hides the inherited Code to attach its display attribute while using the same inherited
        /// backing field _Code.
        /// </summary>
        [PropertyBind("清单编码", 80, true, 3)]
        public new string Code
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
                    this.PropertyHasChanged("Code");
                }
            }
        }


        /// <summary>
        /// Hides the inherited Name; the summary attribute makes this column show a row count, and
        /// it is marked read-only for display.
        /// </summary>
        [SummaryAttribute(SummaryType.Count, "{0:g} 条")]
        [PropertyReadOnly]
        [PropertyBind("清单名称", 130, true, 4)]
        public new string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.PropertyHasChanged("Name");
                }
            }
        }

        [PropertyBind("单位", 60, true, 5)]
        public string Units
        {
            get
            {
                return this._Units;
            }
            set
            {
                if (this._Units != value)
                {
                    this._Units = value;
                    this.PropertyHasChanged("Units");
                }
            }
        }


        /// <summary>
        /// Backing fields are protected so derived setters can recompute totals directly without
        /// raising a second change notification.
        /// </summary>
        protected double _Amount = 0;
        protected double _Price = 0;
        protected double _TotalPrice = 0;

        [PropertyBind("图算量", 80, true, 6)]
        public virtual double Amount
        {
            get
            { return this._Amount; }
            set
            {
                if (this._Amount != value)
                {
                    // The total is computed from the incoming amount and the current price before
                    // the amount is stored; for example, amount 3.5 with price 12.34 stores 43.19.
                    // Only _TotalPrice is refreshed here; _TotalPrice1 and _TotalPrice2 keep their
                    // old values unless an override updates them.
                    this._TotalPrice = System.Math.Round(value * this._Price, 2);
                    this._Amount = value;
                    this.PropertyHasChanged("Amount");
                }
            }

        }

        [PropertyBind("综合单价", 100, true, 7)]
        public virtual double Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if (this._Price != value)
                {
                    // Mirrors the Amount setter: the new price times the stored amount, rounded to
                    // two decimals, replaces _TotalPrice. In whichever order amount and price are
                    // set, the stored total ends up as their rounded product.
                    this._TotalPrice = System.Math.Round(value * this._Amount, 2);
                    this._Price = value;
                    this.PropertyHasChanged("Price");
                }
            }
        }
        [SummaryAttribute(SummaryType.Sum, "")]
        [PropertyBind("合价(元)", 100, true, 8)]
        public virtual double TotalPrice
        {
            get
            {
                // A row with Flag 0 that has a parent list is a group row: its total is the sum of
                // the totals of items whose Pwbs equals its Wbs. Because each of those uses the
                // same getter, nested group rows sum their own children in turn. A group with no
                // children returns 0, and any other row returns the stored value.
                if (Flag == 0 && Parent != null)
                {
                    double value = 0;

                    foreach (T item in from item in (Parent as IQueryable<T>) where (item.Pwbs == this.Wbs) select item)
                    {
                        value += item.TotalPrice;
                    }
                    return value;
                }
                else
                    return _TotalPrice;
            }
            // Assigning a total directly overwrites the product of amount and price until the next
            // Amount or Price change recomputes it. On a group row the getter ignores this stored
            // value.
            set
            {
                if (this._TotalPrice != value)
                {
                    this._TotalPrice = System.Math.Round(value, 2);
                    this.PropertyHasChanged("TotalPrice");
                }
            }
        }

        protected double _Price1 = 0;
        protected double _TotalPrice1 = 0;
        /// <summary>
        /// Second unit price; its setter stores the amount times this price, rounded to two
        /// decimals, in _TotalPrice1.
        /// </summary>
        public virtual double Price1
        {
            get
            {
                return this._Price1;
            }

            set
            {
                if (this._Price1 != value)
                {
                    this._TotalPrice1 = System.Math.Round(value * this._Amount, 2);
                    this._Price1 = value;
                    this.PropertyHasChanged("Price1");
                }
            }
        }

        /// <summary>
        /// Third unit price, handled the same way into _TotalPrice2; no Amount setter in this file
        /// refreshes that total.
        /// </summary>
        protected double _Price2 = 0;
        protected double _TotalPrice2 = 0;
        public virtual double Price2
        {
            get
            {
                return this._Price2;
            }

            set
            {
                if (this._Price2 != value)
                {
                    this._TotalPrice2 = System.Math.Round(value * this._Amount, 2);
                    this._Price2 = value;
                    this.PropertyHasChanged("Price2");
                }
            }
        }

        /// <summary>
        /// Same grouping rule as TotalPrice, applied to the second total.
        /// </summary>
        public virtual double TotalPrice1
        {
            get
            {
                if (Flag == 0 && Parent != null)
                {

                    double value = 0;
                    foreach (T item in from item in (Parent as IQueryable<T>) where (item.Pwbs == this.Wbs) select item)
                    {
                        value += item.TotalPrice1;
                    }
                    return value;
                }
                else
                    return this._TotalPrice1;
            }
            set
            {
                if (this._TotalPrice1 != value)
                {
                    this._TotalPrice1 = System.Math.Round(value, 2);
                    this.PropertyHasChanged("TotalPrice1");
                }
            }
        }

        /// <summary>
        /// Same grouping rule as TotalPrice, applied to the third total.
        /// </summary>
        public virtual double TotalPrice2
        {
            get
            {
                if (Flag == 0 && Parent != null)
                {
                    double value = 0;
                    foreach (T item in from item in (Parent as IQueryable<T>) where (item.Pwbs == this.Wbs) select item)
                    {
                        value += item.TotalPrice2;
                    }
                    return value;
                }
                else
                    return _TotalPrice2;
            }
            set
            {
                if (this._TotalPrice2 != value)
                {
                    this._TotalPrice2 = System.Math.Round(value, 2);
                    this.PropertyHasChanged("TotalPrice2");
                }
            }
        }

        public virtual double? ProfitRate
        {
            get
            {
                // Margin of the first total over the second, as a percentage rounded to one
                // decimal; TotalPrice 200 and TotalPrice1 150 give 25.0. Returns null when
                // TotalPrice is 0, avoiding a division by zero; a group row uses its summed
                // totals.
                return TotalPrice == 0 ? null : (double?)System.Math.Round((TotalPrice - TotalPrice1) / TotalPrice * 100d, 1);
            }
            set
            {
                // Rates above 100 are rejected with an exception; negative rates pass and give a
                // Price1 above Price.
                if (value > 100 && value != null) throw new Exception("不能大于100");
                // Derives the second price from the first: price 80 and rate 25 give Price1 = 80 *
                // 75 / 100 = 60. A null rate leaves Price1 unchanged but is still passed down to
                // the children.
                if (value != null) Price1 = (double)System.Math.Round(Price * (100 - (double)value.Value) / 100d, 2);
                // Without a parent list or a Wbs there are no children to reach, so the rate stops
                // here.
                if (this.Parent == null || string.IsNullOrEmpty(this.Wbs)) return;
                // Each child whose Pwbs is this Wbs gets the same rate through its own setter, so
                // the rate spreads through the whole subtree and every row recomputes Price1 from
                // its own Price.
                foreach (T item in from item in (Parent as IQueryable<T>) where (item.Pwbs == this.Wbs) select item)
                {
                    item.ProfitRate = value;
                }
            }
        }


        #region 不显示属性

        private string _ProjectDescript = "";
        [PropertyBind("项目特征", 100, true, 15)]
        public string ProjectDescript { get { return _ProjectDescript; } set { if (_ProjectDescript != value) { _ProjectDescript = value; this.PropertyHasChanged("ProjectDescript"); } } }

        private string _WorkContent = "";
        [PropertyBind("项目内容", 100, true, 16)]
        public string WorkContent { get { return _WorkContent; } set { if (_WorkContent != value) { _WorkContent = value; this.PropertyHasChanged("WorkContent"); } } }

        private string _Units = "";

        private string _Memo = "";
        [PropertyBind("备注", 100, true, 20)]
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                if (this._Memo != value)
                {
                    this._Memo = value;
                    this.PropertyHasChanged("Memo");
                }
            }
        }

        /// <summary>
        /// Defaults to 1, which the total getters treat as a plain row; only 0 switches them to
        /// summing children. The setter raises no PropertyHasChanged.
        /// </summary>
        private int _Flag = 1;
        public virtual int Flag
        {
            get
            {
                return this._Flag;
            }
            set
            {
                if (this._Flag != value)
                {
                    this._Flag = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// An item counts as changed when its own fields or its resource sub-list have changed;
        /// SubList is created on demand, so this never reads a null list.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || SubList.IsDirty;
            }
        }

        #region subList

        /// <summary>
        /// Created empty on first access so callers can always use SubList; a list created this way
        /// does not set SubListLoaded.
        /// </summary>
        private QDResItemList _SubList = null;
        public QDResItemList SubList
        {
            get
            {
                if (_SubList == null)
                    _SubList = new QDResItemList();
                return _SubList;
            }
            set { _SubList = value; }
        }

        public bool SubListLoaded
        {
            get
            {
                return _SubListLoaded;
            }
            set
            {
                _SubListLoaded = value;
            }
        }

        /// <summary>
        /// Fetches the resource items keyed by this item's Id and sets the flag; later calls return
        /// at once until SubListLoaded is set back to false.
        /// </summary>
        public virtual void LoadSubList()
        {
            if (SubListLoaded)
                return;
            _SubList = QDResItemList.GetByQDId(base.Id);
            SubListLoaded = true;
        }

        #endregion
    }


    /// <summary>
    /// 工程清单Base
    /// </summary>
    [Serializable]
    public class BasePaperProjectAmountItem<T> : CustomProjectAmountItem<T>, IPaperVersion where T : BasePaperProjectAmountItem<T>
    {
        /// <summary>
        /// Marks the item as a CSLA child, so it is saved as part of a parent collection through
        /// the Child_ methods below rather than on its own.
        /// </summary>
        public BasePaperProjectAmountItem()
        {
            base.MarkAsChild();
        }


        #region 业务方法
        private string _PaperSection = "";

        private string _PaperId = "";
        private string _PaperCode = "";
        [PropertyBind("图纸名称", 130, true, 5)]
        [PropertyReadOnly]
        public string PaperName
        {
            get
            {
                return _PaperName;
            }
            set
            {
                if (_PaperName != value)
                {
                    _PaperName = value;
                    this.PropertyHasChanged("PaperName");
                }
            }
        }
        private string _PaperName = "";

        [PropertyBind("通知单号", 130, true, 5)]
        [PropertyReadOnly]
        public string PaperChangeNo
        {
            get
            {
                return _PaperChangeNo;
            }
            set
            {
                if (_PaperChangeNo != value)
                {
                    _PaperChangeNo = value;
                    this.PropertyHasChanged("PaperChangeNo");
                }
            }
        }
        private string _PaperChangeNo = "";

        [PropertyBind("版本号", 130, true, 5)]
        [PropertyReadOnly]
        public string PaperVersion
        {
            get
            {
                return _PaperVersion;
            }
            set
            {
                if (_PaperVersion != value)
                {
                    _PaperVersion = value;
                    this.PropertyHasChanged("PaperVersion");
                }
            }
        }
        private string _PaperVersion = "";

        /// <summary>
        /// Stored without a change notification, unlike the other drawing fields.
        /// </summary>
        private string _MaxVersion = "";
        public string MaxVersion
        {
            get
            {
                return _MaxVersion;
            }
            set
            {
                if (_MaxVersion != value)
                {
                    _MaxVersion = value;
                }
            }
        }
        private string _ProjectAmountItemId = "";

        #endregion

        #region 业务属性

        [PropertyBind("图纸分块", 80, true, 5)]
        public string PaperSection { get { return _PaperSection; } set { if (_PaperSection != value) { this.PropertyHasChanged("PaperSection"); _PaperSection = value; } } }

        public string PaperId { get { return _PaperId; } set { if (_PaperId != value) { this.PropertyHasChanged("PaperId"); _PaperId = value; } } }

        [PropertyBind("施工图号", 80, true, 5)]
        public string PaperCode { get { return _PaperCode; } set { if (_PaperCode != value) { this.PropertyHasChanged("PaperCode"); _PaperCode = value; } } }


        /// <summary>
        /// Adds the second total to the base behaviour: the new amount times the current Price1 is
        /// rounded into _TotalPrice1 first, then base.Amount refreshes _TotalPrice and raises the
        /// notification. Amount 10 with Price1 6.25 gives TotalPrice1 62.5.
        /// </summary>
        [PropertyBind("图算量", 80, true, 6)]
        public override double Amount
        {
            get
            {
                return base.Amount;
            }
            set
            {
                if (this._Amount != value)
                {
                    this._TotalPrice1 = System.Math.Round(value * this._Price1, 2);
                    base.Amount = value;
                }
            }
        }

        /// <summary>
        /// Overrides only the getter, to attach display attributes; the inherited setter still sets
        /// the price and its total.
        /// </summary>
        [PropertyBind("责任单价", 100, true, 10)]
        public override double Price1
        {
            get
            {
                return this._Price1;
            }
        }
        /// <summary>
        /// Getter-only override carrying the display and summing attributes; it keeps the inherited
        /// group-row summing and the inherited setter.
        /// </summary>
        [PropertyBind("责任合价(元)", 100, true, 11)]
        [SummaryAttribute(SummaryType.Sum, "")]
        public override double TotalPrice1
        {
            get
            {
                return base.TotalPrice1;
            }
        }

        /// <summary>
        /// Same margin formula as the base getter, re-declared to carry the display attribute; the
        /// inherited setter with its subtree propagation still applies.
        /// </summary>
        [PropertyBind("毛利率(%)", 80, true, 12)]
        public override double? ProfitRate
        {
            get
            {
                return TotalPrice == 0 ? null : (double?)System.Math.Round((TotalPrice - TotalPrice1) / TotalPrice * 100d, 1);
            }
        }

        #endregion

        public string ProjectAmountItemId
        {
            get { return _ProjectAmountItemId; }
            set
            {
                if (_ProjectAmountItemId != value)
                {
                    _ProjectAmountItemId = value;
                    this.PropertyHasChanged("ProjectAmountItemId");
                }
            }
        }

        /// <summary>
        /// Unlike the base version, this keys the resource items on ProjectAmountItemId, the linked
        /// item, not on this row's own Id.
        /// </summary>
        public override void LoadSubList()
        {
            if (SubListLoaded)
                return;
            SubList = QDResItemList.GetByQDId(_ProjectAmountItemId);
            SubListLoaded = true;
        }
    }


    /// <summary>
    /// 工程清单业务
    /// </summary>
    [Serializable]
    public class PaperProjectAmountItem : BasePaperProjectAmountItem<PaperProjectAmountItem>
    {
        #region 数据访问

        /// <summary>
        /// Loads one paper item by Id. The left join takes code, name, prices, work content and
        /// units from the linked CB_ProjectAmountList row, while amount, drawing fields, tree keys
        /// and memo come from the paper row itself.
        /// </summary>
        protected void DataPortal_Fetch(Csla.SingleCriteria<PaperProjectAmountItem, string> Criteria)
        {
            var db = DatabaseFactory.CreateDatabase("Jalvovia");
            string cmdText = " Select a.Id,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo,a.PaperVersion,a.PaperSection,a.Amount,a.ProjectAmountItemId,a.Wbs,a.Pwbs,a.Memo,  b.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units from CB_PaperProjectAmountList a left join CB_ProjectAmountList b On   a.ProjectAmountItemId=b.Id where  a.Id=@Id ";
            // The Id is passed as a parameter rather than placed into the query text.
            SqlCommand cmd = new SqlCommand(cmdText);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Value;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                Id = reader.GetString("Id");
                PaperId = reader.GetString("PaperId");
                PaperCode = reader.GetString("PaperCode");
                PaperName = reader.GetString("PaperName");
                PaperChangeNo = reader.GetString("PaperChangeNo");
                PaperVersion = reader.GetString("PaperVersion");
                PaperSection = reader.GetString("PaperSection");
                ProjectAmountItemId = reader.GetString("ProjectAmountItemId");
                Code = reader.GetString("Code");
                // When no linked row matches, the left join yields a null Name, and a fixed
                // message is shown in its place; other null columns are turned into empty strings
                // or zeros by SafeDataReader.
                if (reader.IsDBNull("Name"))
                    this.Name = "合同造价中已删除！";
                else
                    this.Name = reader.GetString("Name");
                // TotalPrice and TotalPrice1 are not selected. Each setter multiplies by the value
                // already stored, so once Amount, Price and Price1 are set, both totals equal
                // amount times price, rounded to two decimals.
                Amount = (double)reader.GetDecimal("Amount");
                Price = (double)reader.GetDecimal("Price");
                Price1 = (double)reader.GetDecimal("Price1");
                
                WorkContent = reader.GetString("WorkContent");
                Units = reader.GetString("Units");
                Wbs = reader.GetString("Wbs");
                Pwbs = reader.GetString("Pwbs");
                Memo = reader.GetString("Memo");
                // Called after all the setters so the fetched object is treated as an existing
                // record rather than a new one.
                MarkOld();
            }
            reader.Close();
        }

        /// <summary>
        /// Inserts this item's row through OperationData, then saves the resource sub-list as CSLA
        /// children, passing the same first parameter and this item's Id as the parent key.
        /// parameters[0] must supply IPrj and IInstanceId, and parameters[1] must supply IId for
        /// MID.
        /// </summary>
        protected virtual void Child_Insert(params Object[] parameters)
        {
            string strSql = "INSERT INTO CB_PaperProjectAmountList " +
                    "(ID,MID,PRJID,PRJName,InstanceId, PaperId,PaperCode,PaperName,PaperSection,PaperChangeNo,PaperVersion,ProjectAmountItemId,Code,Name,Units,Amount,Price,TotalPrice, Price1,TotalPrice1, ProjectDescript,WorkContent,Wbs,Pwbs,Flag,Memo) " +
                    "VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId, @PaperId,@PaperCode,@PaperName,@PaperSection,@PaperChangeNo,@PaperVersion,@ProjectAmountItemId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice, @Price1,@TotalPrice1,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@Flag,@Memo)";
            OperationData(strSql, parameters);
            // Runs after the row insert so the sub-list rows are written against an item row that
            // already exists.
            DataPortal.UpdateChild(this.SubList, parameters[0], this.Id);
        }


        /// <summary>
        /// Writes back only version, section, amount, prices, totals and memo; code, name, units,
        /// tree keys and flag stay as inserted, and the resource sub-list is not saved here.
        /// </summary>
        protected virtual void Child_Update(params Object[] parameters)
        {

            string strSql = "UPDATE CB_PaperProjectAmountList SET PaperVersion =@PaperVersion,PaperSection=@PaperSection, Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice, Price1=@Price1,TotalPrice1=@TotalPrice1,Memo=@Memo WHERE ID=@ID";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PaperVersion", SqlDbType.VarChar).Value = PaperVersion;
            cmd.Parameters.Add("@PaperSection", SqlDbType.VarChar).Value = PaperSection;
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            // Read through the getter, so a group row with a parent list stores the sum of its
            // children's totals rather than its own stored value.
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = Price1;
            cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = TotalPrice1;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// Runs as one batch of three statements whose order matters. The item row is removed
        /// first; then fee-subject rows of the project whose Mid no longer matches any remaining
        /// item's ProjectAmountItemId are deleted; then fee-detail rows whose Mid no longer matches
        /// any remaining fee-subject row. parameters[0] must implement IPrj to supply the project
        /// Id.
        /// </summary>
        protected void Child_DeleteSelf(params Object[] parameters)
        {
            string strSql ;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            strSql = "DELETE FROM CB_PaperProjectAmountList  WHERE ID=@ID " +
                    @" delete from CB_BuildBudgetCostSubjectFeeList where PrjId= @PrjId and Mid not in (select ProjectAmountItemId from CB_PaperProjectAmountList where PrjId=@PrjId)
 delete from CB_BuildBudgetFeeDetailList where PrjId= @PrjId and Mid not in (select Id from CB_BuildBudgetCostSubjectFeeList where PrjId=@PrjId) ";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }
        /// <summary>
        /// Binds every column of the insert statement: the item Id, MID from parameters[1], project
        /// Id, name and instance Id from parameters[0], and the rest from this item's properties.
        /// Parameter names must match the placeholders in the SQL passed in. Totals come from the
        /// getters, so group rows store their summed values.
        /// </summary>
        private void OperationData(string sql, params Object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[1] as IId).Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            cmd.Parameters.Add("@PaperId", SqlDbType.VarChar).Value = this.PaperId;
            cmd.Parameters.Add("@PaperCode", SqlDbType.VarChar).Value = this.PaperCode;
            cmd.Parameters.Add("@PaperName", SqlDbType.VarChar).Value = this.PaperName;
            cmd.Parameters.Add("@PaperChangeNo", SqlDbType.VarChar).Value = this.PaperChangeNo;
            cmd.Parameters.Add("@PaperVersion", SqlDbType.VarChar).Value = this.PaperVersion;
            cmd.Parameters.Add("@PaperSection", SqlDbType.VarChar).Value = this.PaperSection;
            cmd.Parameters.Add("@ProjectAmountItemId", SqlDbType.VarChar).Value = this.ProjectAmountItemId;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            cmd.Parameters.Add("@Units", SqlDbType.VarChar).Value = this.Units;
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;
            cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = this.Price1;
            cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = this.TotalPrice1;
            cmd.Parameters.Add("@ProjectDescript", SqlDbType.VarChar).Value = this.ProjectDescript;
            cmd.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = this.WorkContent;
            cmd.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = this.Wbs;
            cmd.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = this.Pwbs;
            cmd.Parameters.Add("@Flag", SqlDbType.Int).Value = this.Flag;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }
        #endregion
    }
}
