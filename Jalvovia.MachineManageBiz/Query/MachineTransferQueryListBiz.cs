/*
 * Builds a list of machine transfer detail rows. GetByMachineId sends its argument through the
 * CSLA data portal to DataPortal_Fetch. The fetch reads JX_MachineTransfer_Sub left-joined to its
 * JX_MachineTransfer header and adds one MachineTransferQueryBiz per row.
 */
using System;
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
    [Serializable]
    public class MachineTransferQueryListBiz : CustomCodeList<MachineTransferQueryListBiz, MachineTransferQueryBiz>
    {
        /// <summary>
        /// 通过机械ID获取查询列表
        /// </summary>
        public static MachineTransferQueryListBiz GetByMachineId(string MachineID)
        {
            return DataPortal.Fetch<MachineTransferQueryListBiz>(new SingleCriteria<MachineTransferQueryListBiz, string>(MachineID));
        }
        protected void DataPortal_Fetch(SingleCriteria<MachineTransferQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // The argument is compared with a.ID, the detail row's own ID, not with a.MatID. The
            // LEFT JOIN keeps a detail row even when no header matches its LinkID, leaving every b
            // column NULL.
            string sql = "SELECT a.ID as ID,a.PrjID,a.PrjName,a.MatID,a.MatName,a.MatCode,a.MatType,b.UnitID,b.UnitName,b.BizDate,b.Person FROM JX_MachineTransfer_Sub as a LEFT JOIN JX_MachineTransfer as b ON a.LinkID=b.ID WHERE a.ID=@MachineID ";

            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command));
            while (dataReader.Read())
            {
                MachineTransferQueryBiz item = new MachineTransferQueryBiz();
                item.Id = dataReader.GetString("ID");
                // BizDate comes from the header, so for a row without a header SafeDataReader
                // yields an empty string before the SmartDate cast.
                item.BizDate = (SmartDate)dataReader.GetString("BizDate");
                item.Code = dataReader.GetString("MatCode");
                item.Name = dataReader.GetString("MatName");
                if (!dataReader.IsDBNull("MatType")) item.Type = dataReader.GetString("MatType");
                // The detail row's project name becomes the out unit and the header's unit name
                // the in unit; each is copied only when it is not NULL, because the left join can
                // leave header fields empty.
                if (!dataReader.IsDBNull("PrjName")) { item.OutUnitName = dataReader.GetString("PrjName"); }
                if (!dataReader.IsDBNull("UnitName")) item.InUnitName = dataReader.GetString("UnitName");
                if (!dataReader.IsDBNull("Person")) item.ReportPerson = dataReader.GetString("Person");


                this.Add(item);
            }
            dataReader.Close();
            this.RaiseListChangedEvents = true;
        }
    }
}
