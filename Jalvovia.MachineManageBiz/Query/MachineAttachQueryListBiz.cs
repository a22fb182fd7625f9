/*
 * Loads, for one machine, three lists of attachment details: general attachments, file attachments
 * and tool attachments. Each list class has a static GetByMachineId that passes the machine ID
 * through the CSLA data portal to the matching DataPortal_Fetch. Each fetch joins the shared
 * JX_MachineAttachRecord header table, filtered by its LinkId, to its own detail table
 * (Attach_Sub, Files_Sub or Tools_Sub). It reads the rows through a SafeDataReader and adds one
 * item per row. The three fetches differ only in the detail table and in which columns they copy.
 */
using System;
using System.Linq;
using System.Text;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz.Query
{
    #region 一般附件
    [Serializable]
    public class MachineAttach1QueryListBiz : CustomCodeList<MachineAttach1QueryListBiz, MachineAttach1QueryBiz>
    {
        /// <summary>
        /// 通过主列表ID获取
        /// </summary>
        public static MachineAttach1QueryListBiz GetByMachineId(string MachineID)
        {
            // The criteria wraps the machine ID, and the data portal hands it to DataPortal_Fetch
            // below as criteria.Value.
            return DataPortal.Fetch<MachineAttach1QueryListBiz>(new SingleCriteria<MachineAttach1QueryListBiz, string>(MachineID));
        }

        protected void DataPortal_Fetch(SingleCriteria<MachineAttach1QueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // The inner join yields one row per detail row: a header record with no detail rows
            // adds nothing, and a header with three detail rows adds three items.
            string sql = "SELECT A.Id as Id, A.MatCode,B.ID as SubId,B.MatName,B.MatType,B.MatUnit,B.MatAmount,B.Memo from JX_MachineAttachRecord as A join JX_MachineAttachRecord_Attach_Sub as B on B.LinkID=A.ID where A.LinkId=@MachineID";

            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command));
            while (dataReader.Read())
            {
                MachineAttach1QueryBiz item = new MachineAttach1QueryBiz();
                // "ID" resolves to the column aliased Id, which is the header's A.Id rather than
                // the detail's SubId, so items from the same header record carry the same Id.
                item.Id = dataReader.GetString("ID");
                item.Name = dataReader.GetString("MatName");

                // MatType is copied only when it is not NULL, so a NULL type leaves item.Type as
                // the new item had it; the other columns rely on SafeDataReader, which gives an
                // empty string or zero for NULL.
                if (!dataReader.IsDBNull("MatType")) item.Type = dataReader.GetString("MatType");
                item.Unit = dataReader.GetString("MatUnit");
                // MatAmount is read as a double and narrowed to float, so digits beyond float
                // precision are rounded away.
                item.Amount =(float) dataReader.GetDouble("MatAmount");
                item.Memo = dataReader.GetString("Memo");


                this.Add(item);
            }
            dataReader.Close();
            // List-change notifications are switched on once every row has been added.
            this.RaiseListChangedEvents = true;
        }
    }
    #endregion

    #region 随机资料
    [Serializable]
    public class MachineAttach2QueryListBiz : CustomCodeList<MachineAttach2QueryListBiz, MachineAttach2QueryBiz>
    {
        /// <summary>
        /// 通过主列表ID获取
        /// </summary>
        public static MachineAttach2QueryListBiz GetByMachineId(string MachineID)
        {
            return DataPortal.Fetch<MachineAttach2QueryListBiz>(new SingleCriteria<MachineAttach2QueryListBiz, string>(MachineID));
        }
        protected void DataPortal_Fetch(SingleCriteria<MachineAttach2QueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "SELECT A.Id, A.MatCode,B.ID as SubId,B.MatName,B.MatAmount,B.Memo from JX_MachineAttachRecord as A join JX_MachineAttachRecord_Files_Sub as B on B.LinkID=A.ID where A.LinkId=@MachineID";

            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command));
            while (dataReader.Read())
            {
                MachineAttach2QueryBiz item = new MachineAttach2QueryBiz();
                // Here the header column is selected unaliased as A.Id, and "ID" still matches it;
                // this query selects no type or unit, so only name, amount and memo are copied.
                item.Id = dataReader.GetString("ID");
                item.Name = dataReader.GetString("MatName");
                item.Amount = (float)dataReader.GetDouble("MatAmount");
                item.Memo = dataReader.GetString("Memo");

                this.Add(item);
            }
            dataReader.Close();
            this.RaiseListChangedEvents = true;
        }
    }
    #endregion

    #region 工具附件
    [Serializable]
    public class MachineAttach3QueryListBiz : CustomCodeList<MachineAttach3QueryListBiz, MachineAttach3QueryBiz>
    {
        /// <summary>
        /// 通过主列表ID获取
        /// </summary>
        public static MachineAttach3QueryListBiz GetByMachineId(string MachineID)
        {
            return DataPortal.Fetch<MachineAttach3QueryListBiz>(new SingleCriteria<MachineAttach3QueryListBiz, string>(MachineID));
        }
        protected void DataPortal_Fetch(SingleCriteria<MachineAttach3QueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sql = "SELECT A.ID, A.MatCode,B.ID as SubId,B.MatName,B.MatType,B.MatUnit,B.MatAmount,B.Memo from JX_MachineAttachRecord as A join JX_MachineAttachRecord_Tools_Sub as B on B.LinkID=A.ID where A.LinkId=@MachineID";

            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command));
            while (dataReader.Read())
            {
                MachineAttach3QueryBiz item = new MachineAttach3QueryBiz();
                item.Id = dataReader.GetString("ID");
                item.Name = dataReader.GetString("MatName");
                // This uses the same guard as the general list: a NULL MatType is skipped rather
                // than written.
                if (!dataReader.IsDBNull("MatType")) item.Type = dataReader.GetString("MatType");
                item.Unit = dataReader.GetString("MatUnit");
                item.Amount = (float)dataReader.GetDouble("MatAmount");
                item.Memo = dataReader.GetString("Memo");

                this.Add(item);
            }
            dataReader.Close();
            this.RaiseListChangedEvents = true;
        }
    }
    #endregion

}
