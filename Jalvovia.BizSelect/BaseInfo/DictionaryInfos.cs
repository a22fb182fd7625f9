/*
 * Loads every entry of one dictionary class from DSYS_Data_DictInfo, joined to
 * DSYS_Data_DictClass, ordered by code. MID selects the class by either its Id or its name,
 * through the same parameter. Each entry gets its code as Wbs and an empty Pwbs, so a tree view
 * shows all entries as top-level nodes.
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
    /// 字典项(树形显示：Wbs 为编码，无上级)
    /// </summary>
    [Serializable]
    public class DictionaryInfo : CustomTreeInfo<DictionaryInfo>
    {
        public DictionaryInfo()
        {
        }
    }

    /// <summary>
    /// 一个字典类(MID 为类 ID 或类名)的全部字典项
    /// </summary>
    [Serializable]
    public class DictionaryInfos : CustomCodeList<DictionaryInfos, DictionaryInfo>
    {
        private string mid;

        public string MID
        {
            get { return mid; }
            set { mid = value; }
        }

        public DictionaryInfos()
        {
        }

        protected override void DataPortal_Fetch(object list)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("Select DI_ID as ID,DI_Code as Code,DI_Name as Name from DSYS_Data_DictInfo,DSYS_Data_DictClass where DC_ID=DI_DCID AND (DI_DCID=@Id or DC_NAME=@Id) order by DI_Code");
            // MID is read from the criteria object passed to the data portal, not from this list.
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = (list as DictionaryInfos).MID;
            DataSet ds = db.ExecuteDataSet(cmd);
            // Cleared so that Add below is allowed.
            this.IsReadOnly = false;
            // Change notifications are suspended while filling, so bound controls are not told
            // about each row, and resumed after the loop.
            this.RaiseListChangedEvents = false;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DictionaryInfo info = new DictionaryInfo();
                info.Id = dr[0].ToString();
                info.Code = dr[1].ToString();
                info.Name = dr[2].ToString();
                // Wbs copies the code and Pwbs is empty, which keeps the tree flat.
                info.Wbs = dr[1].ToString();
                info.Pwbs = "";
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
        }
    }
}
