/*
 * Loads and saves the numbering rules of one project from Mat_BillNumber. NewObject takes a
 * criteria list, and the fetch copies its PrjId, PrjCode, PrjName, FunId and UserName onto the new
 * list before querying, so the caller must set those first. The fetch adds one child row for each
 * stored rule of that project, ordered by bill type. The update writes each changed or new-flagged
 * row by deleting and reinserting it under its key, then marks that row old and clean.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料单据编号规则(一行一种单据)：前缀、公司编码、项目编码、流水号
    /// </summary>
    [Serializable]
    public class MaterialNumberList : BaseInfoListBiz<MaterialNumberList, MaterialNumberItem>
    {
        private string _FunId = "";
        private string _UserName = "";

        public string FunId
        {
            get { return _FunId; }
            set { _FunId = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// 取 list.PrjId 的编号规则
        /// </summary>
        public static MaterialNumberList NewObject(MaterialNumberList list)
        {
            // The argument is only the criteria. The returned list is a separate instance that
            // DataPortal_Fetch fills.
            return DataPortal.Fetch<MaterialNumberList>(list);
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            MaterialNumberList c = (MaterialNumberList)criteria;
            // These values are copied before the query because the select below filters on this
            // PrjId.
            PrjId = c.PrjId;
            PrjCode = c.PrjCode;
            PrjName = c.PrjName;
            FunId = c.FunId;
            UserName = c.UserName;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("select MB_ID, MB_BillType, MB_PRJID, MB_PRE, MB_CorpCode, MB_PRJCode, MB_OrderCode, MB_Caption from Mat_BillNumber where MB_PRJID=@PrjId order by MB_BillType");
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            // List-changed events stay off while rows are added and are turned back on after the
            // reader closes.
            RaiseListChangedEvents = false;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                MaterialNumberItem item = new MaterialNumberItem();
                item.id = reader.GetString("MB_ID");
                item.BillType = reader.GetString("MB_BillType");
                item.PRJID = reader.GetString("MB_PRJID");
                item.PRE = reader.GetString("MB_PRE");
                item.CorpCode = reader.GetString("MB_CorpCode");
                item.PRJCode = reader.GetString("MB_PRJCode");
                item.OrderCode = reader.GetString("MB_OrderCode");
                item.Caption = reader.GetString("MB_Caption");
                // Loaded rows are flagged as already stored, so the update does not treat them as
                // new.
                item.isNew = false;
                Add(item);
            }
            reader.Close();
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// 改过的行整行写回(无则新增)
        /// </summary>
        protected override void DataPortal_Update()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            foreach (MaterialNumberItem item in this)
            {
                // Only rows that changed or are flagged new reach the database, and the others
                // keep their stored values.
                if (!item.IsDirty && !item.isNew) continue;
                // A row without a key gets a fresh Guid string, so new rows need no id from the
                // caller.
                if (string.IsNullOrEmpty(item.id))
                    item.id = Guid.NewGuid().ToString();
                if (string.IsNullOrEmpty(item.PRJID))
                    item.PRJID = PrjId;
                // Deleting by MB_ID and then inserting acts as an upsert. An existing key is
                // replaced as a whole row, and a new key is just inserted.
                DbCommand cmd = db.GetSqlStringCommand("delete from Mat_BillNumber where MB_ID=@Id");
                db.AddInParameter(cmd, "@Id", DbType.String, item.id);
                db.ExecuteNonQuery(cmd);
                cmd = db.GetSqlStringCommand("insert into Mat_BillNumber(MB_ID, MB_BillType, MB_PRJID, MB_PRE, MB_CorpCode, MB_PRJCode, MB_OrderCode, MB_Caption) values(@Id, @BillType, @PrjId, @Pre, @CorpCode, @PrjCode, @OrderCode, @Caption)");
                db.AddInParameter(cmd, "@Id", DbType.String, item.id);
                db.AddInParameter(cmd, "@BillType", DbType.String, item.BillType);
                db.AddInParameter(cmd, "@PrjId", DbType.String, item.PRJID);
                db.AddInParameter(cmd, "@Pre", DbType.String, item.PRE);
                db.AddInParameter(cmd, "@CorpCode", DbType.String, item.CorpCode);
                db.AddInParameter(cmd, "@PrjCode", DbType.String, item.PRJCode);
                db.AddInParameter(cmd, "@OrderCode", DbType.String, item.OrderCode);
                db.AddInParameter(cmd, "@Caption", DbType.String, item.Caption);
                db.ExecuteNonQuery(cmd);
                // Clearing isNew and marking the row old and clean means a second save, made
                // without further edits, skips it.
                item.isNew = false;
                item.DoMarkAsOld();
                item.DoMarkClean();
            }
        }
    }
}
