/*
 * Loads one function node definition from the Platform database by id, either directly or through
 * a running instance that names its function. GetFunInfo hands the id to the data portal, which
 * calls DataPortal_Fetch to run a parameterized select and copy the columns into this object's own
 * properties. GetByInstanceId first resolves the instance and then reuses GetFunInfo. When no row
 * matches, every property keeps its default, such as an empty FlowId and a false HasFlow.
 */
using System;
using System.Data;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using System.Data.SqlClient;
using Csla.Data;

namespace Jalvovia.Platform
{
    /// <summary>
    /// Function definition read from the function node table by its id.
    /// </summary>
    [Serializable]
    public class Function : CustomTreeInfo<Function>
    {
        /// <summary>
        /// These defaults remain when the query finds no row, or when a row fails before reaching
        /// these columns.
        /// </summary>
        private bool _HasFlow = false;
        private string _FlowId = "";

        int style;

        public int Style
        {
            get { return style; }
            set { style = value; }
        }

        int funFlag;

        public int FunFlag
        {
            get { return funFlag; }
            set { funFlag = value; }
        }

        string iconFile;

        public string IconFile
        {
            get { return iconFile; }
            set { iconFile = value; }
        }

        string dllName;

        public string DllName
        {
            get { return dllName; }
            set { dllName = value; }
        }

        string className;

        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }



        string transferId;

        public string TransferId
        {
            get { return transferId; }
            set { transferId = value; }
        }

        string linkFile;

        public string LinkFile
        {
            get { return linkFile; }
            set { linkFile = value; }
        }

        public bool HasFlow
        {
            get { return _HasFlow; }
            set { _HasFlow = value; }
        }

        public string FlowId
        {
            get { return _FlowId; }
            set { _FlowId = value; }
        }

        /// <summary>
        /// 根据功能ID获取对应的功能定义信息
        /// </summary>
        public static Function GetFunInfo(string funid)
        {
            // Each call reaches the database; nothing is cached here, unlike the department lists.
            return DataPortal.Fetch<Function>(new SingleCriteria<Function, string>(funid));
        }


        /// <summary>
        /// 根据功能节点的运行实例获取实例对应的节点的功能定义信息
        /// </summary>
        public static Function GetByInstanceId(string id)
        {

            // An unknown instance yields null rather than an exception; otherwise the instance's
            // FuntionId is looked up like any direct id.
            InstanceItem instance = InstanceItem.GetById(id);
            if (instance == null)
                return null;
            return GetFunInfo(instance.FuntionId);
        }

        /// <summary>
        /// Unlike the list fetches, this method has no RunLocal attribute, so it runs wherever the
        /// data portal is configured to run it.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<Function, string> Criteria)
        {
            Database db = null;

            db = DatabaseFactory.CreateDatabase("Platform");
            //====设置属性

            string SQL = @"SELECT [FunID] As Id, [FunName] As Name, [LinkState], [LinkFile], [DispState], [DispStyle], [FunFont]," +
                "[FunFontSize], [FunStaticColor], [FunDynamicColor], [WebID], [IsNavMenu], [FunPwbs] as Pwbs, [FunWBS] as Wbs"
                + ", [RequireBizArea] as FunFlag, [FunType], [DllName], [ClassName], [TransferId], [Icon], [HasFlow], [FlowId] FROM [T_E_Sys_FunNode] Where FunId=@Id ";

            // A SqlCommand with a SqlDbType.VarChar parameter is built directly, which ties this
            // query to SQL Server, and is then executed through the Platform database object.
            SqlCommand cmd = new SqlCommand(SQL);

            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Value;

            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // If several rows match, each one overwrites the properties in turn and the last one
            // wins.
            while (reader.Read())
            {
              // Any exception in a row is swallowed, so a bad row leaves the fields set before the
              // failing column and the later ones at their defaults.
              try
              {
                // SafeDataReader.GetString returns an empty string for a NULL column, so these
                // reads do not fail on nulls.
                Id = reader.GetString("Id");
                Name = reader.GetString("Name");
                Wbs = reader.GetString("Wbs");
                Pwbs = reader.GetString("Pwbs");
                // Null FunFlag and HasFlow keep their defaults of 0 and false.
                if (!reader.IsDBNull("FunFlag"))
                  FunFlag = reader.GetInt32("FunFlag");

                DllName = reader.GetString("DllName");
                ClassName = reader.GetString("ClassName");
                TransferId = reader.GetString("TransferId");
                IconFile = reader.GetString("Icon");
                LinkFile = reader.GetString("LinkFile");

                if (!reader.IsDBNull("HasFlow"))
                  HasFlow = reader.GetBoolean("HasFlow");
                FlowId = reader.GetString("FlowId");
              }
              catch (Exception)
              {

              }
            }
            // The reader is closed only on this path; an exception from ExecuteReader or Read
            // skips the close.
            reader.Close();
        }
    }
}
