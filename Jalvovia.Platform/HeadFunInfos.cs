/*
 * Loads the top-level functions available to a user into a read-only CSLA list by running the
 * stored procedure ST_GetUserHeadFunctions. Each row of the first result table becomes a Function
 * holding its id, name, Wbs and Pwbs.
 */
using System;
using Csla;
using Jalvovia.Platform.Security;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Platform {
	[Serializable]
	public class HeadFunInfos : ReadOnlyListBase<HeadFunInfos, Function> {
	
		#region 创建
		public static HeadFunInfos NewHeadFunInfos(string userid)
		{
			return DataPortal.Fetch<HeadFunInfos>(new SingleCriteria<HeadFunInfos,string>(userid));
		}
		#endregion
		public bool ForceClear()
		{
			// Lifts read-only only for the Clear call, then restores it; the method always returns
			// true.
			base.IsReadOnly = false;
			this.Clear();
			base.IsReadOnly = true;
			return true;
		}
		#region 加载
		protected  void DataPortal_Fetch(SingleCriteria<HeadFunInfos,string> Criteria)
		{
			Database db = DatabaseFactory.CreateDatabase("Platform");
			DbCommand cmd = db.GetStoredProcCommand("ST_GetUserHeadFunctions");
			db.AddInParameter(cmd,"@UserId",DbType.String,Criteria.Value);

			DataSet ds = db.ExecuteDataSet(cmd);
			// Change events are suppressed and read-only is lifted while the list is filled, and
			// both are restored afterwards.
			this.RaiseListChangedEvents =false;
			base.IsReadOnly=false;
			foreach (DataRow myrow in ds.Tables[0].Rows)
			{
				Function funinfo=new Function();
				// FunID and FunName are cast directly, so a DBNull value throws
				// InvalidCastException. Wbs and Pwbs go through ToString, which turns DBNull into
				// an empty string.
				funinfo.Id   = (string)myrow["FunID"];
				funinfo.Name=(string)myrow["FunName"];
				funinfo.Wbs=myrow["Wbs"].ToString();
				funinfo.Pwbs=myrow["Pwbs"].ToString();
				this.Add(funinfo);
			}
			this.RaiseListChangedEvents=true;
			base.IsReadOnly=true;
		}
		#endregion
	}
}
