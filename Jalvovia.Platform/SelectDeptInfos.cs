/*
 * Loads department lists for selection in three ways, chosen by the CSLA data portal from the
 * criteria type: a bare function id runs ST_GetSelectDeptsEx, a SingleCriteria function id runs
 * ST_GetSelectDepts, both for the signed-in user, and a SingleCriteria DeptInfo reads that
 * department's children from V_CON_Dept. DeptInfosManager caches the ST_GetSelectDepts lists by
 * function id in a static dictionary until Clear.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Platform.Security;

namespace Jalvovia.Platform
{
  [Serializable]
  public class SelectDeptInfos : ReadOnlyListBase<SelectDeptInfos,DeptInfo>
    {
    public static SelectDeptInfos GetSelectAllDeptInfos(string funid)
    {
      return DataPortal.Fetch<SelectDeptInfos>(funid);
    }
    [RunLocal]
    protected  void DataPortal_Fetch(string funid)
    {
    Database db=null;

    db=DatabaseFactory.CreateDatabase("Platform");
    DbCommand cmd = db.GetStoredProcCommand("ST_GetSelectDeptsEx");
    // The current principal's identity must be a CIdentity; for any other identity the as-cast
    // gives null and reading Id throws.
    db.AddInParameter(cmd, "@UserId", DbType.String, (Csla.ApplicationContext.User.Identity as CIdentity).Id);
    db.AddInParameter(cmd, "@FunId", DbType.String, funid);

    this.RaiseListChangedEvents=false;
    this.IsReadOnly = false;
    SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
    while(reader.Read())
    {
    
      DeptInfo item=new DeptInfo();
      item.Id=reader.GetString("Id");
      item.Name=reader.GetString("Name");
      item.Code=reader.GetString("Code");
      item.Wbs=reader.GetString("Wbs");
      item.Pwbs=reader.GetString("Pwbs");
      item.Flag=reader.GetInt32("Flag");
      this.Add(item);
    }
    this.RaiseListChangedEvents=true;
    this.IsReadOnly = true;
    reader.Close();
        return ;

    }


    public static SelectDeptInfos GetSelectDeptInfos(string funid)
    {
      SelectDeptInfos deptlist = DataPortal.Fetch<SelectDeptInfos>(
       new SingleCriteria<SelectDeptInfos, string>(funid));

      return deptlist;
    }
    [RunLocal]
    protected void DataPortal_Fetch(SingleCriteria<SelectDeptInfos,string> Criteria)
    {
    Database db=null;

    db=DatabaseFactory.CreateDatabase("Platform");
    
    DbCommand cmd = db.GetStoredProcCommand("ST_GetSelectDepts");
    db.AddInParameter(cmd, "@UserId", DbType.String, (Csla.ApplicationContext.User.Identity as CIdentity).Id);
    db.AddInParameter(cmd, "@FunId", DbType.String, Criteria.Value );

    this.RaiseListChangedEvents = false;
    this.IsReadOnly = false;
    SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
    while(reader.Read())
    {
    
      DeptInfo item=new DeptInfo();
      item.Id=reader.GetString("Id");
      item.Name=reader.GetString("Name");
      item.Code=reader.GetString("Code");
      item.Wbs=reader.GetString("Wbs");
      item.Pwbs=reader.GetString("Pwbs");
      item.Flag=reader.GetInt32("Flag");
      this.Add(item);
    }
    this.RaiseListChangedEvents = true;
    this.IsReadOnly = true;
    reader.Close();
        return ;

    }


    public static SelectDeptInfos GetChildSelectDeptInfos(DeptInfo pDept)
    {
      SelectDeptInfos deptlist = DataPortal.Fetch<SelectDeptInfos>(
        new SingleCriteria<SelectDeptInfos, DeptInfo>(pDept));
      return deptlist;
    }

    [RunLocal]
    protected void DataPortal_Fetch(SingleCriteria<SelectDeptInfos, DeptInfo> Criteria)
    {
      DeptInfo Dept = Criteria.Value;

      Database db = DatabaseFactory.CreateDatabase("Jalvovia");

      System.Text.StringBuilder sql = new System.Text.StringBuilder();

      // A finished parent lists children with PrjState 3, any other parent those without it; the
      // parent's Wbs is a prefix on Pwbs, so for "01" rows with Pwbs "01" or "0103" match.
      if (Dept.IsFinished)
        sql.Append("SELECT * FROM V_CON_Dept WHERE PrjState =3 AND Pwbs LIKE @Wbs + '%'");
      else
        sql.Append("SELECT * FROM V_CON_Dept WHERE PrjState <>3 AND Pwbs LIKE @Wbs + '%'");

      DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
      // A null Wbs becomes an empty string, making the pattern just '%' so every row of the chosen
      // state matches.
      db.AddInParameter(cmd, "@Wbs", DbType.String, Dept.Wbs ?? "");
      SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
      this.RaiseListChangedEvents = false;
      this.IsReadOnly = false;
      // The parent goes in first as a clone, so it is always item 0 and the caller's own object is
      // not placed in the list.
      this.Add(Dept.Clone());
      while (reader.Read())
      {
        DeptInfo item = new DeptInfo();
        item.Id = reader.GetString("Id");
        item.Name = reader.GetString("Name");
        item.Code = reader.GetString("Code");
        item.Wbs = reader.GetString("Wbs");
        // Children get the parent's Wbs as Pwbs and IsInherit set, not the view's own Pwbs column.
        item.Pwbs = Dept.Wbs;
        item.Flag = reader.GetInt32("Flag");
        item.IsInherit = true;
        this.Add(item);
      }

      this.RaiseListChangedEvents = true;
      this.IsReadOnly = true;
      reader.Close();
      return;

    }



    public SelectDeptInfos()
       {
       }
    }


  public static class DeptInfosManager
  {
    /// <summary>
    /// Created on first access through DeptsList; keyed by function id only.
    /// </summary>
    private  static Dictionary<string, SelectDeptInfos> depts;
    internal static Dictionary<string, SelectDeptInfos> DeptsList
    {
      get
      {
        if (depts == null)
          depts = new Dictionary<string, SelectDeptInfos>();
        return depts;
      }
    }

    public static void Clear()
    {
      if(depts != null)
        depts.Clear();
    }

    public static  SelectDeptInfos GetSelectDeptInfos(string funid)
    {
      SelectDeptInfos retDepts = null;
      // ContainsKey throws for a null funid. The stored list was fetched for the user signed in at
      // that time, so Clear is needed before another user's lists are wanted.
      if (!DeptsList.ContainsKey(funid))
      {
        retDepts = SelectDeptInfos.GetSelectDeptInfos(funid);
        DeptsList.Add(funid, retDepts);
      }
      else
        retDepts = DeptsList[funid];
      return retDepts;
    }
  }
}
