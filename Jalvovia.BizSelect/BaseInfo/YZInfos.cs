/*
 * Defines the proprietor (owner) row and its list, filled by running a SQL query and loading the
 * result into a DataSet. The list passed to DataPortal_Fetch is the criteria: sign picks between
 * all proprietors and those tied to one project. For the project case, proprietors are matched by
 * name against the party-A names in the project's owner contracts, not by id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 业主(建设单位)
    /// </summary>
    [Serializable]
    public class YZInfo : CustomCodeInfo<YZInfo>
    {
        /// <summary>
        /// Address has a plain setter with no change notification, unlike the RationInfo setters.
        /// </summary>
        string _Address;
        [PropertyBind("地址", 160, true, 3)]
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        public YZInfo()
        {
        }
    }

    /// <summary>
    /// 业主列表：sign 为 0 取全部业主，否则只取项目 PrjID 的业主合同中作为甲方的业主
    /// </summary>
    [Serializable]
    public class YZInfos : CustomCodeList<YZInfos, YZInfo>
    {
        /// <summary>
        /// PrjID and sign are public criteria fields, read from the object passed in, not from this
        /// list.
        /// </summary>
        public string PrjID;
        public int sign;

        public YZInfos()
        {
        }

        protected override void DataPortal_Fetch(object list)
        {
            YZInfos c = (YZInfos)list;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd;
            // Only exactly 0 loads every proprietor. Any other value, negative included, takes the
            // project branch.
            if (c.sign == 0)
                cmd = new SqlCommand("select PP_ID as ID,PP_Code as Code,PP_Name as Name,PP_Address as Address from BINF_Proprietor order by PP_Code");
            else
            {
                // Matching is by name, so two proprietors sharing a name that appears as party A
                // are both returned. IN ignores repeated names from several contracts.
                cmd = new SqlCommand("select PP_ID as ID,PP_Code as Code,PP_Name as Name,PP_Address as Address from BINF_Proprietor where PP_Name in (select FA_JiaFangName from YWHT_YZPACT where FA_PrjID=@PrjID) order by PP_Code");
                // A null PrjID is sent as "" and then matches only contracts stored with an empty
                // project id.
                cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = c.PrjID ?? "";
            }
            DataSet ds = db.ExecuteDataSet(cmd);
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                YZInfo info = new YZInfo();
                // Columns are read by position and must follow the SELECT order ID, Code, Name,
                // Address. A DBNull cell gives "" through ToString.
                info.Id = dr[0].ToString();
                info.Code = dr[1].ToString();
                info.Name = dr[2].ToString();
                info.Address = dr[3].ToString();
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
        }
    }
}
