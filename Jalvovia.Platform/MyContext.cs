/*
 * Holds the current function, user, department, project and role list, each filled lazily on first
 * read. The user comes from the CSLA principal, the department defaults to the first of
 * CurrDeptInfos, the project to the department, and roles are built from user and function ids.
 */
using System;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Jalvovia.Platform
{
  [Serializable]
  public class MyContext
  {
    public Function CurrFunction { get; set; }
    UserInfo _CurrUserInfo;

    public UserInfo CurrUserInfo
    {
      set
      {
        _CurrUserInfo = value;
      }
      // With no user set (the main window sets none), the signed-in user is taken and then kept.
      get
      {
        Security.CIdentity identity = Csla.ApplicationContext.User == null ? null
          : Csla.ApplicationContext.User.Identity as Security.CIdentity;
        if (_CurrUserInfo == null && identity != null && identity.IsAuthenticated)
          _CurrUserInfo = new UserInfo { Id = identity.Id, Name = identity.Name, Code = identity.LoginId };
        return _CurrUserInfo;
      }
    }

    DeptInfo _CurrDeptInfo = null;

    public DeptInfo CurrDeptInfo
    {
      set
      {
        _CurrDeptInfo = value;
      }
      get
      {
        // Defaults to the first entry only while no department is set and CurrDeptInfos holds at
        // least one.
        if (_CurrDeptInfo == null && CurrDeptInfos != null && CurrDeptInfos.Count > 0)
          _CurrDeptInfo = CurrDeptInfos[0];
        return _CurrDeptInfo;
      }
    }

    public MyContext()
    {

    }

    DeptInfo _CurrPrjInfo;
    SelectDeptInfos _CurrDeptInfos;

    public DeptInfo CurrPrjInfo
    {
      set
      {
        _CurrPrjInfo = value;
      }
      get
      {
        // Reads the field, not CurrDeptInfo, so the first-entry default applies here only if
        // CurrDeptInfo was read before.
        if (_CurrPrjInfo == null)
          _CurrPrjInfo = _CurrDeptInfo;
        return _CurrPrjInfo;
      }
    }

    public SelectDeptInfos CurrDeptInfos
    {
      set
      {
        _CurrDeptInfos = value;
      }
      get
      {
        return _CurrDeptInfos;
      }
    }

    UserRoleInfos _CurrRoleInfos;

    public UserRoleInfos CurrRoleInfos
    {
      set
      {
        _CurrRoleInfos = value;
      }
      get
      {
        // Built once from user and function; changing CurrFunction later keeps the old roles until
        // this is set to null.
        if (_CurrRoleInfos == null && this.CurrFunction != null
          && this.CurrUserInfo != null)
          _CurrRoleInfos = UserRoleInfos.NewUserRoleInfos(
            this.CurrUserInfo.Id, this.CurrFunction.Id);
        return _CurrRoleInfos;
      }
    }
  }
}
