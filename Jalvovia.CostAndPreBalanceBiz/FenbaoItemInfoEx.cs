/*
 * Represents one subcontract work item row and persists it as a child object. It loads a single
 * row by id, and it inserts or updates that row through a shared parameter-binding helper. It
 * deletes the row together with its resource rows, unless finished-quantity rows still reference
 * it. Each save passes the parent object and the item's id on to the lazily loaded resource
 * sub-list, so an item and its resources are written in one pass. Dirtiness includes the sub-list,
 * and several paper fields carry binding attributes for the grid.
 */
using System;
using System.Linq;
using Csla;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using Csla.Data;
namespace Jalvovia.CostAndPreBalanceBiz
{
    #region 分包合同明细
    [Serializable]
    public class FenbaoItemInfoEx : BaseFenbaoItemInfo<FenbaoItemInfoEx>
    {
        /// <summary>
        /// Copies the row whose Id matches the criteria value into this object's properties. With
        /// no match, the properties keep their prior values; with several matches, the last row
        /// read wins.
        /// </summary>
        protected virtual void DataPortal_Fetch(SingleCriteria<FenbaoItemInfoEx, string> criteria)
        {
            string Str = @"Select * from CB_FenbaoItemList where Id =@Id";
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = Str;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value =  criteria.Value;
            SafeDataReader dataReader = new SafeDataReader(database.ExecuteReader(cmd));
            while (dataReader.Read())
            {
                Id= dataReader.GetString("Id");
                ResId = dataReader.GetString("ResId");
                ResType = dataReader.GetString("ResType");
                Name = dataReader.GetString("Name");
                Code = dataReader.GetString("Code");
                PaperClass = dataReader.GetString("PaperClass");
                PaperId = dataReader.GetString("PaperId");
                PaperCode = dataReader.GetString("PaperCode");
                PaperName = dataReader.GetString("PaperName");
                PaperChangeNo = dataReader.GetString("PaperChangeNo");
                PaperVersion = dataReader.GetString("PaperVersion");
                PaperSection = dataReader.GetString("PaperSection");
                // SafeDataReader turns null numeric columns into zero, so an empty Amount, Price
                // or TotalPrice loads as 0.
                Amount = (double)dataReader.GetDecimal("Amount");
                Price = (double)dataReader.GetDecimal("Price");
                TotalPrice = (double)dataReader.GetDecimal("TotalPrice");
                Units = dataReader.GetString("Units");
                WorkContent = dataReader.GetString("WorkContent");
                Memo = dataReader.GetString("Memo");
                DataFrom = dataReader.GetString("DataFrom");
            }
            dataReader.Close();

        }
        /// <summary>
        /// parameters[0] is the parent being saved. OperationData reads the project id, project
        /// name and contract id from it, so it must implement IPrj and IParentId.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string Str = @"INSERT INTO CB_FenbaoItemList (ID,MID,PRJID,PRJName,ContractId,PaperClass,  PaperId,PaperCode,PaperName,PaperSection ,PaperChangeNo,PaperVersion  ,ResId,ResType,Code,Name,Units,Amount,Price,TotalPrice,WorkContent, Memo,DataFrom) VALUES (@ID,@MID,@PRJID,@PRJName,@ContractId,@PaperClass,  @PaperId,@PaperCode,@PaperName,@PaperSection ,@PaperChangeNo,@PaperVersion,@ResId,@ResType,@Code,@Name,@Units,@Amount,@Price,@TotalPrice,@WorkContent, @Memo,@DataFrom)";
            OperationData(Str, parameters); 
            // The resource sub-list is saved after the item row exists, with the parent and this
            // item's id as its parameters. The backing field is used here, so a sub-list that was
            // never read is not loaded at this point.
            object[] ps = { parameters[0], this.Id };
            DataPortal.UpdateChild(_SubList, ps);
        }
        protected virtual void Child_Update(params object[] parameters)
        {
            // Only this item's own changes trigger the row update. The sub-list below is saved
            // either way, since IsDirty can be true because of the sub-list alone.
            if (IsSelfDirty)
            {
                string Str = @"UPDATE CB_FenbaoItemList SET   ResId=@ResId,ResType=@ResType,Code=@Code,Name=@Name,Units=@Units,PaperClass=@PaperClass,  PaperId=@PaperId,PaperCode=@PaperCode,PaperName=@PaperName,PaperSection =@PaperSection,PaperChangeNo=@PaperChangeNo,PaperVersion =@PaperVersion, Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,WorkContent=@WorkContent, Memo=@Memo  WHERE ID=@ID";
                OperationData(Str, parameters);
                Database database = DatabaseFactory.CreateDatabase("Jalvovia");
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandText = Str;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@ResID", SqlDbType.VarChar).Value = ResId;
                cmd.Parameters.Add("@ResType", SqlDbType.VarChar).Value = ResType;
                cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
                cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
                cmd.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
                cmd.Parameters.Add("@PaperClass", SqlDbType.VarChar).Value = PaperClass;
                cmd.Parameters.Add("@PaperId", SqlDbType.VarChar).Value = PaperId;
                cmd.Parameters.Add("@PaperCode", SqlDbType.VarChar).Value = PaperCode;
                cmd.Parameters.Add("@PaperName", SqlDbType.VarChar).Value = PaperName;
                cmd.Parameters.Add("@PaperSection", SqlDbType.VarChar).Value = PaperSection;
                cmd.Parameters.Add("@PaperChangeNo", SqlDbType.VarChar).Value = PaperChangeNo;
                cmd.Parameters.Add("@PaperVersion", SqlDbType.VarChar).Value = PaperVersion;
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value =Amount ;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value =Price ;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
                cmd.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = WorkContent;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
                database.ExecuteNonQuery(cmd);
                DoMarkAsOld();
                DoMarkClean();
            }
            // Same sub-list hand-off as in Child_Insert: the parent plus this item's id.
            object[] ps = { parameters[0], this.Id };
            DataPortal.UpdateChild(_SubList, ps);
        }
        /// <summary>
        /// Refuses the delete while CB_FenbaoItemFinishedList still holds rows for this id.
        /// Otherwise one batch removes the item row and every CB_BuildBudgetRationResList row whose
        /// Mid is this id.
        /// </summary>
        protected void Child_DeleteSelf()
        {
            string Str;
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            Str = @"select count(Id)  FROM CB_FenbaoItemFinishedList  WHERE ID=@ID    ";
            cmd.CommandText = Str;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // COUNT yields an int, so the cast holds; any count above zero throws before anything
            // is deleted.
            if (((int)database.ExecuteScalar(cmd)) > 0 ) throw new Exception("数据被结算模块引用，不能删除!!!");
            // A fresh command is built so the @ID parameter is not added a second time to the
            // command already used.
            cmd = new System.Data.SqlClient.SqlCommand();
            
            Str = @"DELETE FROM CB_FenbaoItemList  WHERE ID=@ID  Delete From CB_BuildBudgetRationResList where Mid=@Id   ";
            cmd.CommandText = Str;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
           
            database.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Binds every column parameter used by both the INSERT and UPDATE statements, then runs
        /// the given statement. Afterwards the object is marked old and clean, so a later save
        /// takes the update path and unchanged items are skipped.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // MID is always written as an empty string.
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = "";
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            // The contract column takes the parent's MId, so the row is stored under whichever
            // contract the parent stands for.
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = (parameters[0] as IParentId).MId;
            cmd.Parameters.Add("@ResID", SqlDbType.VarChar).Value = ResId;
            cmd.Parameters.Add("@ResType", SqlDbType.VarChar).Value = ResType;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmd.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
            cmd.Parameters.Add("@PaperClass", SqlDbType.VarChar).Value = PaperClass;
            cmd.Parameters.Add("@PaperId", SqlDbType.VarChar).Value = PaperId;
            cmd.Parameters.Add("@PaperCode", SqlDbType.VarChar).Value = PaperCode;
            cmd.Parameters.Add("@PaperName", SqlDbType.VarChar).Value = PaperName;
            cmd.Parameters.Add("@PaperSection", SqlDbType.VarChar).Value = PaperSection;
            cmd.Parameters.Add("@PaperChangeNo", SqlDbType.VarChar).Value = PaperChangeNo;
            cmd.Parameters.Add("@PaperVersion", SqlDbType.VarChar).Value = PaperVersion;
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmd.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = WorkContent;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            cmd.Parameters.Add("@DataFrom", SqlDbType.VarChar).Value = DataFrom;
            int k = database.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }
        /// <summary>
        /// Each override only forwards to the base property so this class can attach a caption,
        /// column width and control type. PaperClass, PaperCode, PaperName and PaperChangeNo also
        /// carry PropertyReadOnly; PaperVersion and PaperSection do not.
        /// </summary>
        [PropertyBind("类别", 50, true, PropertyBindAttribute.CtlTypeEnum.CtlTextBox), PropertyReadOnly]
        public override string PaperClass
        {
            get
            {
                return base.PaperClass;
            }
            set
            {
                base.PaperClass = value;
            }
        }
        [PropertyBind("图号/签证号", 120, true, PropertyBindAttribute.CtlTypeEnum.CtlTextBox), PropertyReadOnly]
        public override string PaperCode
        {
            get
            {
                return base.PaperCode;
            }
            set
            {
                base.PaperCode = value;
            }
        }
        [PropertyBind("图纸名称", 130, true, PropertyBindAttribute.CtlTypeEnum.CtlTextBox), PropertyReadOnly]
        public override string PaperName
        {
            get
            {
                return base.PaperName;
            }
            set
            {
                base.PaperName = value;
            }
        }
        [PropertyBind("通知单号", 130, true, PropertyBindAttribute.CtlTypeEnum.CtlTextBox), PropertyReadOnly]
        public override string PaperChangeNo
        {
            get
            {
                return base.PaperChangeNo;
            }
            set
            {
                base.PaperChangeNo = value;
            }
        }
        [PropertyBind("版本号", 130, true, PropertyBindAttribute.CtlTypeEnum.CtlTextBox)]
        public override string PaperVersion
        {
            get
            {
                return base.PaperVersion;
            }
            set
            {
                base.PaperVersion = value;
            }
        }
       

        [PropertyBind("图纸分块", 80, true, PropertyBindAttribute.CtlTypeEnum.CtlTextBox)]
        public override string PaperSection
        {
            get
            {
                return base.PaperSection;
            }
            set
            {
                base.PaperSection = value;
            }
        }
        
        #region 判断被修改过没有

        /// <summary>
        /// Reading SubList here can trigger its lazy load, so checking IsDirty on an item that has
        /// an id may query the database.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                if (SubList != null)
                    return base.IsDirty || SubList.IsDirty;
                else
                    return base.IsDirty;
            }
            
        }
        #endregion
        private BuildBudgetRationResListBiz _SubList;
        /// <summary>
        /// Loaded on first read by this item's Id; while Id is null or empty, the getter returns
        /// null and nothing is fetched. A set value replaces the cached list, and both save methods
        /// pass on whatever the field holds.
        /// </summary>
        public BuildBudgetRationResListBiz SubList
        {
            get
            {

                if (_SubList == null && !string.IsNullOrEmpty(Id))
                {
                    _SubList = BuildBudgetRationResListBiz.GetById(Id);
                }
                return _SubList;
            }
            set
            {
                _SubList = value;
            }
        }

       


    }
    #endregion
}
