/*
 * Defines read-only department records on CustomTreeInfo. DeptInfo loads one department by id:
 * NewDeptInfo calls DataPortal.Fetch, which runs DataPortal_Fetch to read usys_dept from the
 * "Jalvovia" database. DeptInfoEx adds a bindable name for the containing organization, and
 * MultiDeptInfo adds a selection flag for ISelected.
 */
using System;
using System.Data;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Platform {
	[Serializable]
	public class DeptInfo :CustomTreeInfo<DeptInfo>
	{
		#region 绑定属性
		private int _Flag;
		public int Flag
		{
			get
			{
				return _Flag;
			}
			set
			{
				_Flag = value;
			}
		}
		/// <summary>
		/// DataPortal_Fetch does not fill this flag, so it stays false until a caller sets it.
		/// </summary>
		private bool isFinished = false;
		public bool IsFinished {
			get {
				return this.isFinished;
			}
			set {
				this.isFinished = value;
			}
		}

		private bool isInherit = false;
		public bool IsInherit {
			get {
				return this.isInherit;
			}
			set {
				this.isInherit = value;
			}
		}
		#endregion

		#region 创建

		public static DeptInfo NewDeptInfo(string id)
		{
			// DataPortal.Fetch hands this criteria to the DataPortal_Fetch overload that takes the
			// same criteria type.
			return DataPortal.Fetch<DeptInfo>(new SingleCriteria<DeptInfo, string>(id));
		}
		#endregion

		#region 数据访问
		protected void DataPortal_Fetch(SingleCriteria<DeptInfo, string> Criteria)
		{
			Database db = DatabaseFactory.CreateDatabase("Jalvovia");
			// The column aliases match the property names assigned in the loop below.
			string strSql = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept " +
				" where dt_deptID =@Id";
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql);
			cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Value;
			SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
			// If no row matches, the object keeps its default values; if several rows match, the
			// last row's values remain.
			while (dr.Read())
			{
				Id= dr.GetString("Id");
				Code = dr.GetString("Code");
				Wbs = dr.GetString("Wbs");
				Pwbs = dr.GetString("Pwbs");
				Flag=dr.GetInt32("Flag");
				Name=dr.GetString("Name");
			}
			dr.Close();
		}
		#endregion
	}

	[Serializable]
	public class DeptInfoEx : CustomTreeInfo<DeptInfoEx>
	{
		#region 绑定属性
		private int _Flag;
		public int Flag
		{
			get
			{
				return _Flag;
			}
			set
			{
				_Flag = value;
			}
		}
		private string c;
		[PropertyBind("所在组织机构", 200,true, 10)]
		public string PName
		{
			get { return this.c; }
			set { this.c = value; }
		}
		#endregion
	}
	[Serializable]
	public class MultiDeptInfo:DeptInfo,Jalvovia.Core.Interface.ISelected
	{
		/// <summary>
		/// Starts unselected; nothing in the fetch changes it.
		/// </summary>
		private bool _IsSelect = false;
		public bool IsSelect {
			get {
				return this._IsSelect;
			}
			set {
				this._IsSelect = value;
			}
		}
	}



}
