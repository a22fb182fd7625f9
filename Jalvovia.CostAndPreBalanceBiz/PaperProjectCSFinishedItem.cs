/*
 * Business objects for completed-work lines in a cost settlement: one kind of line is priced by
 * quantity and unit price, and two kinds carry only money amounts. Each class keeps its reported
 * and confirmed values in step in its property setters, so the confirmed figure follows whatever
 * was last reported. Each class also saves itself to its own table through child data methods.
 * Those methods take the parent as parameters[0] and read its id, project fields and instance id
 * from it. After each write they mark the object old and clean.
 */
namespace Jalvovia.CostAndPreBalanceBiz
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Jalvovia.BizSelect;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Csla;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

    [Serializable]
    public class PaperProjectCSFinishedItem : BasePaperProjectAmountItem<PaperProjectCSFinishedItem>
    {
        #region 业务属性

        //本期上报工程量
        private double _ReportAmount = 0;

        [PropertyBind("本期上报工程量", 120, true, 9)]
        public virtual double ReportAmount
        {
            get { return _ReportAmount; }
            set
            {
                // The equality check skips recomputation and change notices when the same value is
                // assigned again. It also leaves an edited ConfirmAmount untouched in that case.
                if (_ReportAmount != value)
                {
                    // The reported price is not rounded and uses the Price in effect at the moment
                    // of assignment. For example, 4 units at a Price of 2.5 give 10.
                    _ReportTotalPrice = value * Price;
                    _ReportAmount = value;
                    PropertyHasChanged("ReportAmount");
                    // Assigning through the ConfirmAmount setter rather than its field recomputes
                    // the rounded confirmed price and raises the notices for the cumulative total
                    // and Rate.
                    ConfirmAmount = value;
                }
            }
        }

        private double _ReportTotalPrice = 0;

        [Summary(SummaryType.Sum)]
        [PropertyBind("本期上报产值", 120, true, 9)]
        public virtual double ReportTotalPrice
        {
            // This property is read-only, so the only shown way to change it is to assign
            // ReportAmount.
            get { return _ReportTotalPrice; }
        }

        private double _ConfirmAmount = 0;

        public virtual double ConfirmAmount
        {
            get { return _ConfirmAmount; }
            set
            {
                if (_ConfirmAmount != value)
                {
                    // The confirmed price is rounded to two decimals, so it can differ from
                    // ReportTotalPrice, which is not rounded, when both come from the same
                    // quantity.
                    _ConfirmTotalPrice = Math.Round(value * Price, 2);
                    _ConfirmAmount = value;
                    PropertyHasChanged("ConfirmAmount");
                    // ConfirmSumTotalPrice and Rate are computed from _ConfirmTotalPrice. Their
                    // notices are raised here so that bound views refresh them when the confirmed
                    // quantity changes.
                    PropertyHasChanged("ConfirmSumTotalPrice");
                    PropertyHasChanged("Rate");
                }
            }
        }

        private double _ConfirmTotalPrice = 0;

        public virtual double ConfirmTotalPrice
        {
            get { return _ConfirmTotalPrice; }
        }

        private double _ConfirmSumTotalPrice = 0;
        /// <summary>
        /// These two fields hold the cumulative totals from earlier periods only. The getters below
        /// add the current period on top.
        /// </summary>
        private double _ConfirmSumAmount = 0;

        [PropertyBind("累计完成量(含本期)", 140, true, 9)]
        [Summary(SummaryType.Sum)]
        public virtual double ConfirmSumAmount
        {
            // The getter returns the stored prior total plus the current period. A prior total of
            // 100 with ConfirmAmount 20 reads as 120.
            get
            {
                return _ConfirmSumAmount + _ConfirmAmount;
            }
            // The value assigned must exclude the current period. Writing back a value read from
            // the getter would count ConfirmAmount twice.
            set
            {
                _ConfirmSumAmount = value;
            }
        }




        [PropertyBind("累计完成产值(元,含本期)", 140, true, 9)]
        [Summary(SummaryType.Sum)]
        public virtual double ConfirmSumTotalPrice
        {
            // Adds the current rounded ConfirmTotalPrice to the prior cumulative price kept in
            // _ConfirmSumTotalPrice.
            get
            {
                return _ConfirmSumTotalPrice + _ConfirmTotalPrice;
            }
            set
            {
                _ConfirmSumTotalPrice = value;
            }
        }

        [PropertyBind("累计完成率%", 100, true, 9)]
        public virtual double? Rate
        {
            // Rate is the cumulative confirmed price as a percentage of the line's TotalPrice,
            // rounded to two decimals. With 250 confirmed against a TotalPrice of 1000 it reads
            // 25.
            get
            {
                // A TotalPrice of zero or less yields null instead of dividing by zero or giving a
                // negative rate.
                if (TotalPrice > 0)
                {
                    return Math.Round(
                        ((ConfirmSumTotalPrice) / TotalPrice) * 100, 2);
                }
                return null;
            }
        }
        #endregion

        #region 业务方法

        /// <summary>
        /// Writes a new row with every column through OperationData, which needs the parent as
        /// parameters[0].
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string insertStr = "INSERT INTO CB_PaperProjectCSItemFinishedList (ID,MID,PRJID,PRJName,InstanceId, " +
                               "PaperId,PaperCode,PaperName,PaperSection,PaperChangeNo,ProjectAmountItemId,Code,Name,Units,Amount,Price,TotalPrice" +
                               ",ReportAmount,ConfirmAmount,ReportTotalPrice,ConfirmTotalPrice, ProjectDescript,WorkContent,Wbs,Pwbs,Flag,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId, "
                               + "@PaperId,@PaperCode,@PaperName,@PaperSection,@PaperChangeNo,@ProjectAmountItemId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice" +
                               ",@ReportAmount,@ConfirmAmount,@ReportTotalPrice,@ConfirmTotalPrice,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@Flag,@Memo)";
            OperationData(insertStr, parameters);
        }

        /// <summary>
        /// An update rewrites only the reported and confirmed figures and Memo. Drawing, item and
        /// price columns keep the values stored at insert.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string updateStr = "UPDATE CB_PaperProjectCSItemFinishedList SET" +
                               "    ReportAmount=@ReportAmount,ConfirmAmount=@ConfirmAmount"
                               + ",ReportTotalPrice=@ReportTotalPrice " +
                               ",ConfirmTotalPrice=@ConfirmTotalPrice,Memo=@Memo " +
                               "WHERE ID=@ID and InstanceId =@InstanceId";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The command has no connection of its own, because the Enterprise Library Database
            // object runs it against the named connection.
            SqlCommand dbCommand = new SqlCommand();
            dbCommand.Parameters.Clear();
            dbCommand.CommandText = updateStr;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // parameters[0] must implement IInstanceId. Otherwise the as cast gives null and
            // reading InstanceId throws a NullReferenceException.
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value =(parameters[0] as IInstanceId).InstanceId;

            // The double properties are bound to Decimal parameters, and the database column types
            // decide the final precision.
            dbCommand.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = ReportAmount;
            dbCommand.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = ConfirmAmount;
            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            db.ExecuteNonQuery(dbCommand);

            // After a successful write the object is marked as not new and not dirty. A later save
            // then goes to Child_Update, or is skipped, instead of inserting again.
            DoMarkAsOld();
            DoMarkClean();
        }
        
        /// <summary>
        /// Deletes this line's row for the parent's instance, using the same ID and InstanceId key
        /// as the update.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            string deleteSql = string.Empty;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            deleteSql = "DELETE FROM CB_PaperProjectCSItemFinishedList  " +
                "WHERE ID=@ID and InstanceId =@InstanceId   ";
            dbCommand.CommandText = deleteSql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(dbCommand);
            // The marks are only reached if ExecuteNonQuery does not throw, so a failed delete
            // leaves the object's state as it was.
            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// Insert uses this shared helper and supplies the SQL text. parameters[0] must implement
        /// IId, IPrj and IInstanceId, because each as cast that fails gives null and throws on
        /// member access.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            dbCommand.CommandText = sql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // MID links the row to its parent through the parent's Id, while ID is this line's own
            // key.
            dbCommand.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            dbCommand.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            dbCommand.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            dbCommand.Parameters.Add("@PaperId", SqlDbType.VarChar).Value = PaperId;
            dbCommand.Parameters.Add("@PaperCode", SqlDbType.VarChar).Value = PaperCode;
            dbCommand.Parameters.Add("@PaperName", SqlDbType.VarChar).Value = PaperName;
            dbCommand.Parameters.Add("@PaperChangeNo", SqlDbType.VarChar).Value = PaperChangeNo;
            dbCommand.Parameters.Add("@PaperSection", SqlDbType.VarChar).Value = PaperSection;

            dbCommand.Parameters.Add("@ProjectAmountItemId", SqlDbType.VarChar).Value = ProjectAmountItemId;

            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            dbCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            dbCommand.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
            dbCommand.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            dbCommand.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            dbCommand.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;

            dbCommand.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = ReportAmount;
            dbCommand.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = ConfirmAmount;
            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;

            dbCommand.Parameters.Add("@ProjectDescript", SqlDbType.VarChar).Value = ProjectDescript;
            dbCommand.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = WorkContent;
            dbCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            dbCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            dbCommand.Parameters.Add("@Flag", SqlDbType.Int).Value = Flag;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            db.ExecuteNonQuery(dbCommand);

            // These marks happen only after the statement succeeds, so an exception leaves the
            // object new or dirty so that it can be saved again.
            DoMarkAsOld();
            DoMarkClean();
        }
        #endregion
    }

    /// <summary>
    /// This is a money-only line with no quantity or unit price. The reported price is entered
    /// directly and copied into the confirmed price.
    /// </summary>
    [Serializable]
    public class PaperProjectOtherFinishedItem : CustomOtherFeeFinishedItem<PaperProjectOtherFinishedItem>
    {

        [Summary(SummaryType.Sum)]
        [PropertyBind("本期上报产值", 120, true, 6)]
        public override double ReportTotalPrice
        {
            get { return base.ReportTotalPrice; }
            // The base setter runs first, then ConfirmTotalPrice is set to the same value. Any
            // earlier edit of the confirmed price is overwritten by a new report.
            set { base.ReportTotalPrice = value; ConfirmTotalPrice = value; }
        }

        public override double ConfirmTotalPrice
        {
            get { return base.ConfirmTotalPrice; }
            set { base.ConfirmTotalPrice = value; }
        }


        /// <summary>
        /// Inserts the line into its own table through OperationData with the parent as
        /// parameters[0].
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string insertStr = "INSERT INTO CB_PaperOtherItemFinishedList (ID,MID,PRJID,PRJName,InstanceId, "
                               +
                               "Code,Name,TotalPrice" +
                               ",ReportTotalPrice,ConfirmTotalPrice,Wbs,Pwbs,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,"
                               + "@Code,@Name,@TotalPrice" +
                               ",@ReportTotalPrice,@ConfirmTotalPrice,@Wbs,@Pwbs,@Memo)";
            OperationData(insertStr, parameters);
        }

        /// <summary>
        /// Unlike the quantity-based line, an update here rewrites the parent link, project fields,
        /// code, name and TotalPrice as well as the price figures.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string updateStr = "UPDATE CB_PaperOtherItemFinishedList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName, " +
                               "Code=@Code,Name=@Name,TotalPrice=@TotalPrice" +
                               ",ReportTotalPrice=@ReportTotalPrice,ConfirmTotalPrice=@ConfirmTotalPrice" +
                               ",Wbs=@Wbs,Pwbs=@Pwbs,Memo=@Memo " +
                               "WHERE ID=@ID and InstanceId =@InstanceId";
            OperationData(updateStr, parameters);
        }
        /// <summary>
        /// This helper is shared by insert and update, so both statements must use exactly the
        /// parameter names bound here. The parent must implement IId, IPrj and IInstanceId.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            dbCommand.CommandText = sql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            dbCommand.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            dbCommand.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            dbCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            dbCommand.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;

            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            dbCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            dbCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            db.ExecuteNonQuery(dbCommand);

            // Marking old and clean after the write means an unchanged object is not saved again,
            // and a changed one is updated rather than inserted.
            DoMarkAsOld();
            DoMarkClean();
        }
        /// <summary>
        /// Removes the row matched by this line's ID and the parent's InstanceId, then clears the
        /// new and dirty flags.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            string deleteSql = string.Empty;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            deleteSql = "DELETE FROM CB_PaperOtherItemFinishedList  " +
                "WHERE ID=@ID and InstanceId =@InstanceId   ";
            dbCommand.CommandText = deleteSql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(dbCommand);
            DoMarkAsOld();
            DoMarkClean();
        }


    }

    /// <summary>
    /// This is a total-fee line that behaves like the other-fee line. Its reported price also
    /// becomes its confirmed price, but its table has no TotalPrice column.
    /// </summary>
    [Serializable]
    public class PaperTotalFeeFinishedItem : CustomTotalFeeFinishedItem<PaperTotalFeeFinishedItem>
    {
        [Summary(SummaryType.Sum)]
        [PropertyBind("本期上报产值", 120, true, 6)]
        public override double ReportTotalPrice
        {
            get { return base.ReportTotalPrice; }
            // Reporting a value resets the confirmed price to it, so a separate confirmed figure
            // must be assigned after the reported one.
            set { base.ReportTotalPrice = value; ConfirmTotalPrice = value; }
        }

        public override double ConfirmTotalPrice
        {
            get { return base.ConfirmTotalPrice; }
            set { base.ConfirmTotalPrice = value; }
        }
        /// <summary>
        /// The insert lists no TotalPrice, so this line's stored money amounts are only the
        /// reported and confirmed prices.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string insertStr = "INSERT INTO CB_PaperProjectTotalFeeFinishedList (ID,MID,PRJID,PRJName,InstanceId, "
                               + "Code,Name" +
                               ",ReportTotalPrice,ConfirmTotalPrice,Wbs,Pwbs,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,"
                               + "@Code,@Name" +
                               ",@ReportTotalPrice,@ConfirmTotalPrice,@Wbs,@Pwbs,@Memo)";
            OperationData(insertStr, parameters);
        }

        /// <summary>
        /// Matches on ID and InstanceId and rewrites the parent link, code, name, prices, Wbs, Pwbs
        /// and Memo from the current object.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string updateStr = "UPDATE CB_PaperProjectTotalFeeFinishedList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,Code=@Code,Name=@Name" +
                               ",ReportTotalPrice=@ReportTotalPrice,ConfirmTotalPrice=@ConfirmTotalPrice" +
                               ",Wbs=@Wbs,Pwbs=@Pwbs,Memo=@Memo " +
                               "WHERE ID=@ID and InstanceId =@InstanceId";
            OperationData(updateStr, parameters);
        }
        /// <summary>
        /// Binds the same parameter set for insert and update. Because TotalPrice is not bound,
        /// neither statement may name it.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            dbCommand.CommandText = sql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            dbCommand.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            dbCommand.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            dbCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;

            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            dbCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            dbCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            db.ExecuteNonQuery(dbCommand);

            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// Deletes by ID and InstanceId. parameters[0] must implement IInstanceId, as in the other
        /// delete methods.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            string deleteSql = string.Empty;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            deleteSql = "DELETE FROM CB_PaperProjectTotalFeeFinishedList  " +
                "WHERE ID=@ID  and InstanceId =@InstanceId   ";
            dbCommand.CommandText = deleteSql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(dbCommand);
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
