/*
 * Builds a list of CodeInfo entries from the data dictionary. The caller sets Id, a class id or
 * class name, and Flag. The fetch then picks one of two queries that join DSYS_Data_DictInfo to
 * DSYS_Data_DictClass and order by code. Each row becomes a CodeInfo built from ID, Code, Name and
 * ZJCode.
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
    public class DictCodeSelectList : CustomCodeList<DictCodeSelectList, CodeInfo>
    {
        #region Business Methods

        string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Defaults to "0". For the one class id tested in the fetch, any other value is matched
        /// against DI_ZJCode.
        /// </summary>
        string flag = "0";//标志位
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        #endregion
        /// <summary>
        /// New lists disallow add, edit and remove, and events are off while those flags change.
        /// </summary>
        public DictCodeSelectList() {
            IsReadOnly = false;
            RaiseListChangedEvents = false;
            this.AllowEdit = false;
            this.AllowRemove = false;
            this.AllowNew = false;
            RaiseListChangedEvents = true;
        }
        /// <summary>
        /// The filtered query applies only when Flag is not "0" and Id equals the class id in the
        /// condition. With that id, Flag "1" returns only rows whose DI_ZJCode is "1", while Flag
        /// "0" returns all of the class's rows.
        /// </summary>
        protected override void DataPortal_Fetch(object list)
        {
            IsReadOnly = false;
            RaiseListChangedEvents = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string SQLsp = "";
            // When Flag is not "0" and Id is any other class, the unfiltered query is used.
            if ((list as DictCodeSelectList).Flag == "0" || (list as DictCodeSelectList).Id != "C000002000000001033208")
            {
                SQLsp = "Select DI_ID as ID,DI_Code as Code ,DI_Name as Name ,DI_ZJCode as ZJCode from DSYS_Data_DictInfo,DSYS_Data_DictClass where DC_ID=DI_DCID AND  (DI_DCID=@Id  or DC_NAME=@Id ) order by di_Code ";
            }
            else {
                if ((list as DictCodeSelectList).Id == "C000002000000001033208")
                    SQLsp = "Select DI_ID as ID,DI_Code as Code ,DI_Name as Name ,DI_ZJCode as ZJCode from DSYS_Data_DictInfo,DSYS_Data_DictClass where DC_ID=DI_DCID AND DI_ZJCode=@ZJCode AND ( DI_DCID=@Id  or DC_NAME=@Id ) order by di_Code ";
            }
            SqlCommand cmd = new SqlCommand(SQLsp);
            // @Id is compared with both DI_DCID and DC_NAME, so Id may be a class id or a class
            // name. @ZJCode is added in both cases, even when the unfiltered query does not
            // reference it.
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = (list as DictCodeSelectList).Id;
            cmd.Parameters.Add("@ZJCode", SqlDbType.VarChar).Value = (list as DictCodeSelectList).Flag ?? "";
            DataSet ds = db.ExecuteDataSet(cmd);
            // Columns are read by position: ID, Code, Name, then ZJCode.
            foreach (DataRow dr in ds.Tables[0].Rows)
                this.Add(new CodeInfo(dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString()));
            RaiseListChangedEvents = true;
        }
    }
}
