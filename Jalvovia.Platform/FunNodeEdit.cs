/*
 * Represents one function node as a Csla child object whose properties hold the node's name, its
 * own and parent codes, library and class names, instance ID, link file, icon and flow link, with
 * most setters reporting changes through PropertyHasChanged. Static helpers load a Function
 * through the Csla data portal, either by function ID or by first loading an InstanceItem and
 * following its function ID. DataPortal_Fetch copies one row of T_E_Sys_FunNode from the
 * "Platform" database into the properties. Child_Update writes a fixed set of those properties
 * back to the row with the same FunID and then marks the object clean.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using Jalvovia.Core;

namespace Jalvovia.Platform
{
    [Serializable]
    public class FunNodeEdit : BaseInfoBiz<FunNodeEdit>
    {
        public FunNodeEdit()
        {
            // Marking the object as a child means Csla saves it as part of a parent object rather
            // than on its own, which is the route that leads to Child_Update.
            MarkAsChild();
        }
        
        string _Name;
        [PropertyBind("名称", 160, true, 0, true)]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                // Unlike most setters here, this one raises PropertyHasChanged even when the value
                // assigned equals the current one.
                PropertyHasChanged("Name");
            }
        }

        string _Wbs;
        /// <summary>
        /// 功能节点自己编码，由系统生成
        /// </summary>
        public string Wbs
        {
            get { return _Wbs; }
            set
            {
                // Comparing first means that assigning the current value again raises no
                // PropertyHasChanged notification.
                if (_Wbs != value)
                {
                    _Wbs = value;
                    PropertyHasChanged("Wbs");
                }
            }
        }
        /// <summary>
        /// 父级的编码
        /// </summary>
        string _Pwbs;
        public string Pwbs
        {
            get { return _Pwbs; }
            set {
                if (_Pwbs != value)
                {
                    _Pwbs = value;
                    PropertyHasChanged("Pwbs");
                }
            }
        }

        /// <summary>
        /// 节点类型
        /// </summary>
        int style;
        /// <summary>
        /// The Style and FunFlag setters do not call PropertyHasChanged, so changing only these
        /// does not mark the object changed, and neither is among the columns Child_Update writes.
        /// </summary>
        public int Style
        {
            get { return style; }
            set { style = value; }
        }

        /// <summary>
        /// 工具栏标识：0-默认工具栏,1-新开窗体(全屏)
        /// </summary>
        int funFlag;
        public int FunFlag
        {
            get { return funFlag; }
            set { funFlag = value; }
        }

        string _IconFile;
        public string IconFile
        {
            get { return _IconFile; }
            set {
                if (_IconFile != value)
                {
                    _IconFile = value;
                    PropertyHasChanged("IconFile");
                }
            }
        }
        string _DllName;
        [PropertyBind("库名称", 120, true, 1)]
        public string DllName
        {
            get { return _DllName; }
            set
            {
                if (_DllName!=value)
                {
                    _DllName = value;
                    PropertyHasChanged("DllName");
                }
            }
        }

        string _ClassName;
        [PropertyBind("类名称", 120, true, 1)]
        public string ClassName
        {
            get { return _ClassName; }
            set {
                if (_ClassName != value)
                {
                    _ClassName = value;
                    PropertyHasChanged("ClassName");
                }
            }
        }
        string _TransferId;
        [PropertyBind("实例ID", 120, true, 1)]
        public string TransferId
        {
            get { return _TransferId; }
            set {
                if (_TransferId != value)
                {
                    _TransferId = value;
                    PropertyHasChanged("TransferId");
                }
            }
        }

        /// <summary>
        /// 链接文件
        /// </summary>
        string _LinkFile;
        public string LinkFile
        {
            get { return _LinkFile; }
            set {
                if (_LinkFile != value)
                {
                    _LinkFile = value;
                    PropertyHasChanged("LinkFile");
                }
            }
        }

        #region 关联流程
        bool _HasFlow = false;
        [PropertyBind("流程", 60, true, 1, false)]
        public bool HasFlow
        {
            get { return  _HasFlow; }
            set {
                _HasFlow = value;
                PropertyHasChanged("HasFlow");
                
            }
        }

        string _FlowId = "";
        [PropertyBind("流程ID", 120, true, 1, false)]
        public string FlowId
        {
            get { return _FlowId; }
            set {
                _FlowId = value;
                PropertyHasChanged("FlowId");
                
            }
        }
        #endregion

        #region 公有方法

        #region 静态方法

        /// <summary>
        /// 根据功能ID查找功能节点信息
        /// </summary>
        public static Function GetFunInfo(string funid)
        {
            // The criteria carries only the function ID, and its first type argument names
            // Function as the type to fetch; the portal's result is cast to Function.
            return (Function)Csla.DataPortal.Fetch(
                new SingleCriteria<Function, string>(funid));
        }

        public static Function GetByInstanceId(string id)
        {
            // The instance is loaded first because only its FuntionId leads to the function; if
            // GetById returns null, reading FuntionId throws a NullReferenceException.
            InstanceItem instanceItem =
                BaseInfoBiz<InstanceItem>.GetById(id);
            return GetFunInfo(instanceItem.FuntionId);
        }
        #endregion
        #endregion

        #region Csla的功能

        protected void DataPortal_Fetch(SingleCriteria<Function, string> Criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Platform");

            // The aliases match the property names read below, and FunFlag comes from the
            // RequireBizArea column; several selected columns, such as DispStyle and FunType, are
            // never copied into the object.
            string strSql = @"SELECT [FunID] As Id, [FunName] As Name, [LinkState],
                [LinkFile], [DispState], [DispStyle], [FunFont],[FunFontSize],
                [FunStaticColor], [FunDynamicColor], [WebID],
                [IsNavMenu], [FunPwbs] as Pwbs, [FunWBS] as Wbs, [RequireBizArea] as FunFlag, 
                [FunType], [DllName], [ClassName], [TransferId],
                [Icon], [HasFlow], [FlowId]
                FROM [T_E_Sys_FunNode] Where FunId=@Id ";

            SqlCommand cmd = new SqlCommand(strSql);
            // The ID is sent as a VarChar parameter instead of being joined into the SQL text.
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Value;
            // The Csla SafeDataReader returns an empty string for a NULL string column, so Name,
            // Wbs, DllName and the other text properties become "" rather than null.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));

            // Each matching row overwrites the values of the row before it, so if FunId were
            // duplicated, the last row read would win.
            while (reader.Read())
            {
                // An exception on a row is caught and discarded, so properties assigned before the
                // failing column keep their new values and the later ones keep their old values.
                try
                {
                    base.Id = reader.GetString("Id");
                    Name = reader.GetString("Name");
                    Wbs = reader.GetString("Wbs");
                    Pwbs = reader.GetString("Pwbs");
                    
                    // On NULL the int and bool fields are left at their current values, which are
                    // 0 and false on a new object.
                    if(!reader.IsDBNull("FunFlag"))
                        FunFlag = reader.GetInt32("FunFlag");
                    DllName = reader.GetString("DllName");
                    ClassName = reader.GetString("ClassName");
                    TransferId = reader.GetString("TransferId");
                    IconFile = reader.GetString("Icon");
                    LinkFile = reader.GetString("LinkFile");
                    if(!reader.IsDBNull("HasFlow"))
                        HasFlow = reader.GetBoolean("HasFlow");
                    FlowId=reader.GetString("FlowId");
                }
                catch (Exception)
                {
                    
                }
            }
            reader.Close();
        }

        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void Child_Insert(params object[] parameters)
        {
            
        }

        #region 更新
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void Child_Update(params object[] parameters)
        {
            // FunID is both the first SET column and the WHERE key, so the update rewrites the key
            // with the same value it matches on.
            string[] fields = new string[] { "FunID", "FunName", "LinkFile","FunPwbs","FunWBS","DllName",
                "ClassName","TransferId","HasFlow","FlowId"
            };
            // Each name becomes "name=@name", so after the loop strset starts
            // "FunID=@FunID,FunName=@FunName,LinkFile=@LinkFile" and ends with "FlowId=@FlowId".
            string strset = @fields[0] + "=@" + fields[0];

            for (int i = 1; i < fields.Length; i++)
            {
                strset = strset + "," + fields[i] + "=@" + fields[i];
            }

            // The values are listed in the same order as fields, so adding a column means
            // inserting its name and its value at the same index in both arrays.
            object[] values = new object[] {Id,Name,LinkFile,Pwbs,Wbs,DllName,ClassName,TransferId,
                HasFlow,FlowId
            };

            StringBuilder sb = new StringBuilder();
            // With strset filled in, the command reads "UPDATE [T_E_Sys_FunNode] SET
            // FunID=@FunID,... WHERE FunID=@FunID".
            sb.AppendFormat("UPDATE [T_E_Sys_FunNode] SET {0} WHERE {1}=@{1}",
                 strset, fields[0]);

            Database.ExecuteNonQuery("Platform", sb.ToString(), fields, values);
            // The object is marked clean only after ExecuteNonQuery returns, so if that call
            // throws, the object keeps its changed state.
            MarkClean();
        }
        #endregion
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void Child_DeleteSelf(params object[] parameters)
        {
            ;
        }
        #endregion
    }
}
