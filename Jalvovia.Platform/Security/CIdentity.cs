/*
 * A read-only CSLA object that implements IIdentity for one login. The GetIdentity factories send
 * a criteria object through DataPortal.Fetch, and the data portal runs the private
 * DataPortal_Fetch overload that takes that criteria type. The credentials path hashes the
 * password with CryptStr, then calls the ST_Login stored procedure on the "Platform" database to
 * fill the id, name and authenticated flag. When a row matches, it also writes a LOGIN row to
 * PSYS_User_Log in the "Jalvovia" database, but only if that table exists. ModifyPassword sends
 * the hashed password through ModifyPasswordCommand in the same way.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using Csla;
using Csla.Security;
using System.Security.Cryptography;

namespace Jalvovia.Platform.Security
{
    [Serializable]
    public class CIdentity : Csla.ReadOnlyBase<CIdentity>, IIdentity
    {
        /// <summary>
        /// Carries the login name and the already-hashed password across the data portal, so it
        /// must be serializable.
        /// </summary>
        [Serializable]
        private class CredentialsCriteria
        {
            private string _username;
            private string _password;
            public string Username
            {
                get { return _username; }
            }
            public string Password
            {
                get { return _password; }
            }
            public CredentialsCriteria(string username, string password)
            {
                _username = username;
                _password = password;
            }
        }

        /// <summary>
        /// Selects the DataPortal_Fetch overload that looks a user up by name alone, with no
        /// password check.
        /// </summary>
        [Serializable]
        private class LoadOnlyCriteria
        {
            private string mUsername;

            public string Username
            {
                get { return mUsername; }
            }

            public LoadOnlyCriteria(string username)
            {
                mUsername = username;
            }
        }

        /// <summary>
        /// CSLA builds equality from this value, so two identities with the same user name compare
        /// as equal.
        /// </summary>
        protected override object GetIdValue()
        {
            return _name;
        }

        /// <summary>
        /// Uses List.Contains, so a role matches only on an exact, case-sensitive string.
        /// </summary>
        internal bool IsInRole(string role)
        {
            return _roles.Contains(role);
        }


        #region 系统属性

        private List<string> _roles = new List<string>();
       

       
        /// <summary>
        /// These start as empty strings, so an unauthenticated identity returns "" instead of null.
        /// </summary>
        private string _name = "";
        private string _id = "";
        private string _LoginId = "";
        private string _Password="";
        bool _isAuthenticated;

        public string AuthenticationType
        {
            get { return "Jalvovia"; }

        }

        public bool IsAuthenticated
        {
            get { return _isAuthenticated; }
        }

        public string Name
        {
            get { return _name; }
        }
        public string Id
        {
            get { return _id; }

        }
        public string LoginId
        {
            get { return _LoginId; }
        }

        public string Password
        {
            get { return _Password; }
        }

        #endregion
        #region 公开方法
        internal static CIdentity UnauthenticatedIdentity()
        {
            return new CIdentity();
        }
        /// <summary>
        /// Hashes the UTF-8 bytes of str with MD5 and Base64-encodes the 16-byte digest, which
        /// gives a 24-character string ending in "==". The stored procedure compares against this
        /// form.
        /// </summary>
        protected static string CryptStr(string str)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] val = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
            return Convert.ToBase64String(val);
        }
        /// <summary>
        /// The hash goes to the fetch, and the plain password and the name as typed are then copied
        /// back onto the result. This copy also happens after a failed match, whenever the returned
        /// object is not null.
        /// </summary>
        internal static CIdentity GetIdentity(string username, string password)
        {
            CIdentity id = DataPortal.Fetch<CIdentity>(
                new CredentialsCriteria(username, CryptStr(password)));
            if (id != null)
            {
                id._Password = password;
                id._LoginId = username;
            }
            return id;
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool ModifyPassword(string username, string password)
        {
            // Returns the command's CommandResult after it runs through the data portal.
            Jalvovia.Platform.Security.ModifyPasswordCommand Command = Csla.DataPortal.Execute<Jalvovia.Platform.Security.ModifyPasswordCommand>(
                new Jalvovia.Platform.Security.ModifyPasswordCommand(username, CryptStr(password)));
            if (Command.CommandResult == true)
                return true;
            else return false;

        }

        internal static CIdentity GetIdentity(string username)
        {
            return DataPortal.Fetch<CIdentity>(
                new LoadOnlyCriteria(username));
        }
        #endregion

        #region 私有方法
        private CIdentity()
        { /* require use of factory method */ }

        private void DataPortal_Fetch(CredentialsCriteria criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Platform");
            System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("ST_Login");
            db.AddInParameter(cmd, "@LoginID", System.Data.DbType.String, criteria.Username);
            db.AddInParameter(cmd, "@Password", System.Data.DbType.String, criteria.Password);
            Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(db.ExecuteReader(cmd));
            // Counts the matched rows. If several rows match, the values from the last row stay.
            int i = 0;
            while (reader.Read())
            {
                _id = reader.GetString("UserID");
                _name = reader.GetString("UserName");
                _LoginId = criteria.Username;
                _isAuthenticated = true;
                i++;
            }
            reader.Close();
            // With no match, the id and the authenticated flag are reset, and _name keeps its
            // value from construction.
            if (i == 0)
            {
                _id = "";
                _isAuthenticated = false;
            }
            else
            {

                //记录登放日志
                db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
                // The sysobjects count acts as a check that the table exists, so the log insert is
                // skipped rather than failing when the table is absent.
                string strSql = "select Count(*) from sysobjects where name='PSYS_User_Log' ";
                object objRst = db.ExecuteScalar(System.Data.CommandType.Text, strSql);
                if (objRst != null && (Int32)objRst == 1)
                {

                    strSql = "INSERT INTO PSYS_User_Log (UserID,LoginID,UserName,[Action],ActionTime) Values (@UserID,@LoginID,@UserName,'LOGIN',@ActionTime)";
                    System.Data.Common.DbCommand logCmd = db.GetSqlStringCommand(strSql);
                    db.AddInParameter(logCmd, "@UserID", System.Data.DbType.String, _id);
                    db.AddInParameter(logCmd, "@LoginID", System.Data.DbType.String, LoginId);
                    db.AddInParameter(logCmd, "@UserName", System.Data.DbType.String, Name);
                    // The time is sent as text from the local clock, formatted by the current
                    // culture.
                    db.AddInParameter(logCmd, "@ActionTime", System.Data.DbType.String, DateTime.Now.ToString());
                    db.ExecuteNonQuery(logCmd);
                }
            }
        }
        private void DataPortal_Fetch(LoadOnlyCriteria criteria)
        {
        }
        private void  Fetch(UserInfo user)
        {
        }
        #endregion
    }
}
