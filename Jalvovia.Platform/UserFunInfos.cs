/*
 * Loads the sub-functions of one function that the current user may use, and caches those lists
 * per function id. UserFunInfos runs the stored procedure ST_GetUserSubHeadFunctions, taking the
 * user id from the current CSLA principal rather than from an argument. UserFunInfosManager keeps
 * the lists in a dictionary keyed by function id, so each id is fetched once until Clear empties
 * the cache.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Platform {
	[Serializable]
	public class UserFunInfos : ReadOnlyListBase<UserFunInfos, Function> {

		#region CreateNew
		public static UserFunInfos NewUserFunInfos(string classid)
		{
			return DataPortal.Fetch<UserFunInfos>(new SingleCriteria<UserFunInfos,string>(classid));
		}
		protected void DataPortal_Fetch(SingleCriteria<UserFunInfos, string> Criteria)
		{
			Database db = DatabaseFactory.CreateDatabase("Platform");
			DbCommand cmd = db.GetStoredProcCommand("ST_GetUserSubHeadFunctions");
			// If the current identity is not a CIdentity, the cast yields null and reading Id
			// throws NullReferenceException.
			db.AddInParameter(cmd,"@UserId",DbType.String,(ApplicationContext.User.Identity as Jalvovia.Platform.Security.CIdentity).Id);
			db.AddInParameter(cmd,"@FunId",DbType.String,Criteria.Value);

			SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
			this.RaiseListChangedEvents =false; 
			// Read-only is lifted and events are muted while rows are added, then both are
			// restored after the reader closes.
			base.IsReadOnly=false;
			while(dr.Read())
			{
				Function funinfo=new Function();
				funinfo.Id   = dr.GetString("FunID");
				funinfo.Name=dr.GetString("FunName");
				// SafeDataReader returns an empty string or 0 for DBNull columns instead of
				// throwing.
				funinfo.Wbs=dr.GetString("Wbs");
				funinfo.Pwbs=dr.GetString("Pwbs");
                funinfo.Style = dr.GetInt32("FunStyle");
                funinfo.FunFlag = dr.GetInt32("FunFlag");
				funinfo.DllName=dr.GetString("DllName");
				funinfo.ClassName=dr.GetString("ClassId");
				funinfo.TransferId=dr.GetString("TransferId");
                funinfo.IconFile = dr.GetString("Icon");

				this.Add(funinfo);
			}
			dr.Close();
			this.RaiseListChangedEvents=true;
   			base.IsReadOnly = true;
		}
		#endregion
	}

	/// <summary>
	/// 用户某一权限的所有子权限的缓存
	/// </summary>
	[Serializable]
	public class UserFunInfosManager
	{
		private Dictionary<string, UserFunInfos> funs;
		internal Dictionary<string, UserFunInfos> FunsList
		{
			get
			{
				// The dictionary is created on first access.
				if (this.funs == null)
				{
					this.funs = new Dictionary<string, UserFunInfos>();
				}
				return this.funs;
			}
		}
		public void Clear()
		{
			this.FunsList.Clear();
		}
		
		public UserFunInfos GetUserFunInfos(string classid) 
		{
			UserFunInfos li = null;
			// A miss fetches the list and stores it. Later calls with the same classid return the
			// stored list, even if permissions have changed since, until Clear runs. A null
			// classid makes ContainsKey throw ArgumentNullException.
			if (!this.FunsList.ContainsKey(classid))
			{
				li = UserFunInfos.NewUserFunInfos(classid);
				this.FunsList.Add(classid, li);
			}
			else
				li = this.FunsList[classid];
			return li;
		}
		
	}
}
