/*
 * Loads the materials ordered for one project from purchase-contract detail rows, with one MatInfo
 * per material code. An instance of the list also serves as its own fetch criteria: PrjId and
 * SourceType set on it are read in DataPortal_Fetch. A negative SourceType turns off the
 * supply-type filter. While loading, the list is opened for adds and list-change events are muted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 项目的订货材料：本项目采购合同的材料清单(同一材料只列一次)；SourceType 不小于 0 时只取该供应类型(FA_SupplyType)的合同
    /// </summary>
    [Serializable]
    public class MatListFromOrder : CustomCodeList<MatListFromOrder, MatInfo>
    {
        private string _PrjId = "";
        /// <summary>
        /// The default -1 means every supply type is included.
        /// </summary>
        private int _SourceType = -1;

        public MatListFromOrder()
        {
        }

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        public int SourceType
        {
            get { return _SourceType; }
            set { _SourceType = value; }
        }

        protected void DataPortal_Fetch(MatListFromOrder criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Grouping by material code gives one row per code. MAX picks each other column
            // independently, so the values can come from different contract rows. For example,
            // code rows priced 10 and 12 yield Price 12.
            SqlCommand cmd = new SqlCommand("SELECT MAX(c.FB_MatID) AS Id, c.FB_MaterialCode AS Code, MAX(c.FB_MaterialName) AS Name, MAX(c.FB_MatGuiGe) AS Type, "
                + "MAX(c.FB_MatUnit) AS Units, MAX(c.FB_MatPrice) AS Price FROM YWHT_CGPactChild c INNER JOIN YWHT_CGPact p ON p.FA_ID = c.FB_MID "
                + "WHERE p.FA_PrjID = @PrjId AND (@SourceType < 0 OR p.FA_SupplyType = @SourceType) GROUP BY c.FB_MaterialCode ORDER BY c.FB_MaterialCode");
            // A null PrjId is sent as an empty string instead of DBNull.
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.PrjId ?? string.Empty;
            // In the query, @SourceType < 0 makes the supply-type condition true for every
            // contract.
            cmd.Parameters.Add("@SourceType", SqlDbType.Int).Value = criteria.SourceType;
            // The list is made writable so Add works during loading. Change events stay off until
            // all rows are added, so bound views are not notified once per row.
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                MatInfo info = new MatInfo();
                info.Id = reader.GetString("Id");
                info.Code = reader.GetString("Code");
                info.Name = reader.GetString("Name");
                info.Type = reader.GetString("Type");
                info.Units = reader.GetString("Units");
                info.Price = reader.GetDecimal("Price");
                this.Add(info);
            }
            reader.Close();
            this.RaiseListChangedEvents = true;
        }
    }
}
