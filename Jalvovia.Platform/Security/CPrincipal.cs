/*
 * Manages the current CSLA user. Login and LoadPrincipal obtain a CIdentity and, if it is
 * authenticated, put a CPrincipal into ApplicationContext.User. Logout installs a principal built
 * on an unauthenticated identity, and role checks are passed to the identity.
 * ModifyPasswordCommand writes a new password for a user name in the Platform database, and
 * LogOutCommand marks the user's latest log entry as a logout in the Jalvovia database. Both
 * commands do their work in DataPortal_Execute, so they run wherever the data portal sends them.
 */
using System;
using System.Security.Principal;
using Csla.Security;
using Csla;
using System.Security.Cryptography;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

namespace Jalvovia.Platform.Security
{
  [Serializable]
  public class CPrincipal : BusinessPrincipalBase
  {
    private CPrincipal(IIdentity identity) : base(identity) { }

    public static bool Login(string username, string password)
    {
        // Returns true only when GetIdentity yields a non-null, authenticated identity.
        return SetPrincipal(CIdentity.GetIdentity(username, password)); 
    }
    public static bool ModifyPassword(string username, string password)
    {
        return CIdentity.ModifyPassword(username, password);
    }
    public static void LoadPrincipal(string username)
    {
       // The result is discarded, so a failed load leaves ApplicationContext.User set to null.
       SetPrincipal(CIdentity.GetIdentity(username));
    }

    private static bool SetPrincipal(CIdentity identity)
    {
        if (identity != null && identity.IsAuthenticated)
        {
            CPrincipal p = new CPrincipal(identity); 
              ApplicationContext.User = p;

              return true;
        }
        else
        {
            // unauthenticated users have no principal 
            // object - our object model abstracts this
            ApplicationContext.User = null;
            return false;
        }
      }

    public static void Logout()
    {
        // A failed login clears the user to null; logout instead leaves a principal whose identity
        // is unauthenticated.
        CIdentity i = CIdentity.UnauthenticatedIdentity();
        CPrincipal p = new CPrincipal(i);
        ApplicationContext.User = p;
    }
    public override bool IsInRole(string role)
    {
      // Every CPrincipal here is built from a CIdentity, because the constructor is private and
      // both callers pass one, so this cast holds.
      CIdentity identity = (CIdentity) this.Identity;
      return identity.IsInRole(role);
    }
  }

    #region 修改密码
    /// <summary>
    /// 用户更改密码
    /// </summary>
    [Serializable]
    internal class ModifyPasswordCommand : CommandBase
    {
        private string _Password;
        private string _LoginId;
        /// <summary>
        /// Stays false unless the update in DataPortal_Execute succeeds.
        /// </summary>
        public bool CommandResult = false;
        public ModifyPasswordCommand(string loginid,string pwd)
        {
            _Password = pwd;
            _LoginId=loginid ;
        }
        protected override void DataPortal_Execute()
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Platform");
            
             string sql = " Update T_E_Sys_User set loginPass =@LoginPass where UserName =@UserName ";
          
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // Null arguments are sent as empty strings.
            db.AddInParameter(cmd, "@LoginPass", DbType.String, _Password ?? string.Empty);
            db.AddInParameter(cmd, "@UserName", DbType.String, _LoginId ?? string.Empty);
            // Success means exactly one updated row. Zero rows (no such user) or several matching
            // rows throw instead.
            if (db.ExecuteNonQuery(cmd) != 1)
                throw new Exception("更新密码失败，请确认原密码及用户名是否有效！");
            else
                this.CommandResult = true;
        }
    }
    #endregion


    [Serializable]
    public class LogOutCommand : CommandBase
    {
        private CIdentity User; 

        public LogOutCommand(CIdentity userInfo)
        {
            User = userInfo;
        }

        protected override void DataPortal_Execute()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // The log table may not exist. The update runs only when sysobjects reports exactly
            // one object with that name.
            string sql = "select Count(*) from sysobjects where name='PSYS_User_Log'";
            object Reulst = db.ExecuteScalar(CommandType.Text, sql);

            if (Reulst != null && (int)Reulst == 1)
            {
                // Only the user's entry with the latest ActionTime is rewritten, and its
                // ActionTime is replaced with the current time.
                sql = "UPDATE PSYS_User_Log SET [Action]='LOGOUT',ActionTime=@ActionTime WHERE UserID=@UserID AND ActionTime =(SELECT MAX(ActionTime)  FROM PSYS_User_Log WHERE UserID=@UserID)";
                DbCommand cmd = db.GetSqlStringCommand(sql);
                // The time is sent as text in the current culture's DateTime format.
                db.AddInParameter(cmd, "@ActionTime", DbType.String, DateTime.Now.ToString());
                db.AddInParameter(cmd, "@UserID", DbType.String, (object)User.Id ?? string.Empty);
                db.ExecuteNonQuery(cmd);
            }
        }
    }
}
