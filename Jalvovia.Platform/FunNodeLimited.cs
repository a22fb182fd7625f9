/*
 * Holds one user's read, new, modify and delete permissions on a function within a department. The
 * object also serves as its own fetch criteria: Get builds an instance holding the three ids and
 * passes it to DataPortal.Fetch, whose DataPortal_Fetch runs the stored procedure
 * ST_GetFunNodeLimited on the "Platform" database. The permission flags have no setters, so only
 * the fetch can change them.
 */
using System;
using Csla;
using Csla.Data;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Platform
{
	/// <summary>
	/// Summary description for FunNodeLimited.
	/// 节点功能对象，得到一个节点的树，功能操作权限。
	/// </summary>
	[Serializable]
	public class FunNodeLimited : ReadOnlyBase<FunNodeLimited>
	
	{
		#region property
		/// <summary>
		/// These ids are read only from the criteria instance inside DataPortal_Fetch.
		/// </summary>
		protected internal string DeptId="";
		protected internal string UserId="";
		protected internal string FunId = "";

		/// <summary>
		/// All flags start false, so if the procedure returns no row, every permission is denied.
		/// </summary>
		private bool _CanRead=false;
		/// <summary>
		/// 是否有检索的权限
		/// </summary>
		public bool CanRead 
		{
			get{return  this._CanRead;}
		}

		private bool _CanNew=false;
		/// <summary>
		/// 是否有新建的权限
		/// </summary>
		public bool CanNew
		{
			get{return  this._CanNew;}
		}
		private bool _CanModify=false;
		/// <summary>
		/// 是否有修改的权限
		/// </summary>
		public bool CanModify 
		{
			get{return this._CanModify;}
		}

		private bool _CanDelete=false;
		/// <summary>
		/// 是否有删除的权限
		/// </summary>
		public bool CanDelete 
		{
			get{return this._CanDelete;}
		}

		#endregion

		public FunNodeLimited(string deptId,string userId,string funId)
		{
			DeptId=deptId;
			UserId=userId;
			FunId=funId;
		}
		public FunNodeLimited()
		{
		}

		public static FunNodeLimited Get(string deptId,string userId,string funId)
		{
			FunNodeLimited criteria = new FunNodeLimited(deptId,userId,funId);
			return DataPortal.Fetch<FunNodeLimited>(criteria);
		}
		protected void DataPortal_Fetch(FunNodeLimited criteria)
		{
			Database db = DatabaseFactory.CreateDatabase("Platform");
			DbCommand cmd = db.GetStoredProcCommand("ST_GetFunNodeLimited");
			db.AddInParameter(cmd,"@DeptID",DbType.String,criteria.DeptId);
			db.AddInParameter(cmd,"@UserId",DbType.String,criteria.UserId);
			db.AddInParameter(cmd,"@FunId",DbType.String,criteria.FunId);

			SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
			while(dr.Read())
			{
				// Only the exact string "1" grants a permission; "0", "" or "true" give false. The
				// break means only the first row is used.
				this._CanRead = dr.GetString("canRead")=="1"?true:false;
				this._CanNew = dr.GetString("canNew")=="1"?true:false;
				this._CanModify = dr.GetString("canModify")=="1"?true:false;
				this._CanDelete = dr.GetString("canDelete")=="1"?true:false;

				break;
			}
			dr.Close();

		}

	}
}
