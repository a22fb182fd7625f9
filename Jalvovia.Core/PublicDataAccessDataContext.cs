/*
 * LINQ to SQL DataContext that maps two tables and wraps six stored procedures. Each constructor
 * calls the OnCreated partial hook. The parameterless constructor uses the connection string from
 * the project settings. Every procedure wrapper passes its own MethodInfo to ExecuteMethodCall, so
 * the Function and Parameter attributes supply the database names and types. Output values are
 * copied back into ref parameters by their position in the argument list.
 */
namespace Jalvovia.Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="daldetra")]
	public partial class PublicDataAccessDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static attribute-based mapping shared by all instances, so the mapping is built from the
		/// class attributes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region 可扩展性方法定义
    /// <summary>
    /// Partial hook called by every constructor; if no other part of the class implements it, the
    /// calls do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		public PublicDataAccessDataContext() : 
				base(global::Jalvovia.Core.Properties.Settings.Default.fecepmConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		public PublicDataAccessDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PublicDataAccessDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PublicDataAccessDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PublicDataAccessDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Gives a queryable table; row changes reach the database only through SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<UserData> UserData
		{
			get
			{
				return this.GetTable<UserData>();
			}
		}
		
		public System.Data.Linq.Table<AttachFileInfoData> AttachFileInfoData
		{
			get
			{
				return this.GetTable<AttachFileInfoData>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MonthSelect")]
		public int MonthSelect([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year", DbType="Int")] System.Nullable<int> year, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Month", DbType="Int")] System.Nullable<int> month, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BeginDate", DbType="VarChar(20)")] ref string beginDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="VarChar(20)")] ref string endDate)
		{
			// Arguments must follow the method signature's order, because ExecuteMethodCall
			// matches them to parameters by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), year, month, beginDate, endDate);
			// Index 2 is beginDate and index 3 is endDate, counted after year (0) and month (1).
			beginDate = ((string)(result.GetParameterValue(2)));
			endDate = ((string)(result.GetParameterValue(3)));
			// The procedure's integer return code is returned; the date range comes back only
			// through the ref strings.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// depetId has no Name, so its database parameter name is taken from the C# parameter name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAllPrjList")]
		public int GetAllPrjList([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(48)")] string depetId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllPrjList", DbType="VarChar(8000)")] ref string allPrjList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), depetId, allPrjList);
			// Index 1 is allPrjList, the second argument; the procedure's output value replaces
			// the string the caller passed in.
			allPrjList = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ST_UserData_Select")]
		public ISingleResult<ST_UserData_SelectResult> UserData_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeyID", DbType="VarChar(48)")] string keyID)
		{
			// The returned ISingleResult reads rows lazily and can be enumerated only once.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), keyID);
			return ((ISingleResult<ST_UserData_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ST_UserData_Insert")]
		public int UserData_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="VarChar(48)")] string iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FunID", DbType="VarChar(48)")] string funID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PRJID", DbType="VarChar(48)")] string pRJID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Caption", DbType="VarChar(160)")] string caption, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCommit", DbType="Int")] System.Nullable<int> isCommit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HasAttach", DbType="Int")] System.Nullable<int> hasAttach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateUser", DbType="VarChar(24)")] string createUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CommitUser", DbType="VarChar(24)")] string commitUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataInfo", DbType="Text")] string dataInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeyWord", DbType="VarChar(512)")] string keyWord)
		{
			// Insert sends createUser but no modify date, while UserData_Update sends modifyDate
			// as text and no creator.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD, funID, pRJID, caption, isCommit, hasAttach, createUser, commitUser, dataInfo, keyWord);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ST_UserData_Delete")]
		public int UserData_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="VarChar(48)")] string iD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD);
			// Only the procedure's return code comes back; no rows are read.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ST_UserData_Update")]
		public int UserData_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="VarChar(48)")] string iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FunID", DbType="VarChar(48)")] string funID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PRJID", DbType="VarChar(48)")] string pRJID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Caption", DbType="VarChar(160)")] string caption, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCommit", DbType="Int")] System.Nullable<int> isCommit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HasAttach", DbType="Int")] System.Nullable<int> hasAttach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CommitUser", DbType="VarChar(24)")] string commitUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ModifyDate", DbType="VarChar(30)")] string modifyDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataInfo", DbType="Text")] string dataInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeyWord", DbType="VarChar(512)")] string keyWord)
		{
			// The ten arguments follow the signature's order, which differs from the insert's
			// order at the user and date fields.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD, funID, pRJID, caption, isCommit, hasAttach, commitUser, modifyDate, dataInfo, keyWord);
			return ((int)(result.ReturnValue));
		}
	}
}
