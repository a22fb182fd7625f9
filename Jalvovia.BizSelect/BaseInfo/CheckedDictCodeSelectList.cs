/*
 * Builds an editable list of CheckedCodeInfo entries for one dictionary class. The caller sets Id,
 * and the fetch adds one entry for each DSYS_Data_DictInfo row whose di_dcid equals that Id, built
 * from the row's ID, Code and Name columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

using Csla;
using Csla.Data;
using Jalvovia.Core;
namespace Jalvovia.BizSelect.BaseInfo
{
    [Serializable]
    public class CheckedDictCodeSelectList : CustomCodeList<CheckedDictCodeSelectList, CheckedCodeInfo>
    {
        #region Business Methods

        string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        #endregion
        /// <summary>
        /// List-changed events are off while the Allow flags are set and come back on afterwards,
        /// so setting the flags raises no events; a new list allows adding, editing and removing.
        /// </summary>
        public CheckedDictCodeSelectList() {
            IsReadOnly = false;
            RaiseListChangedEvents = false;
            this.AllowEdit = true;
            this.AllowRemove = true;
            this.AllowNew = true;
            RaiseListChangedEvents = true;            
        }
        /// <summary>
        /// The criteria is expected to be a CheckedDictCodeSelectList whose Id names the class, and
        /// a null Id is sent as an empty string. Events stay suppressed while rows are added and
        /// come back on at the end; the list is left writable.
        /// </summary>
        protected override void DataPortal_Fetch(object  list)
        {
            IsReadOnly = false;
            RaiseListChangedEvents = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");            
            SqlCommand cmd = new SqlCommand("Select DI_ID as ID,DI_Code as Code, DI_Name as Name  from DSYS_Data_DictInfo where di_dcid=@Id ");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = (list as CheckedDictCodeSelectList).Id ?? "";
            DataSet ds = db.ExecuteDataSet(cmd);
            // Columns are read by position in the order of the select list: 0 is ID, 1 is Code and
            // 2 is Name.
            foreach (DataRow dr in ds.Tables[0].Rows)
                this.Add(new CheckedCodeInfo(dr[0].ToString(), dr[1].ToString(), dr[2].ToString()));
            RaiseListChangedEvents = true;
        }
    }
}
