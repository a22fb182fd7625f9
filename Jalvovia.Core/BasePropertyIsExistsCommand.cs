/*
 * Answers whether a caller-supplied SQL count query finds any rows. A caller sets Sql and para1 to
 * para4 on an instance and passes it to the static Exists, which copies those values into a fresh
 * command, runs it through the CSLA data portal, and reads IsExists from the command the portal
 * returns.
 */
using System;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

namespace Jalvovia.Core
{
    /// <summary>
    /// 检测记录是否存在
    /// </summary>
    [Serializable()]
    public class BasePropertyIsExistsCommand : CommandBase
    {
        /// <summary>
        /// Set only by DataPortal_Execute, so it stays false until the command has run.
        /// </summary>
        bool _exists;

        public string para1 { get { return _para1; } set { _para1 = value; } }
        public string para2 { get { return _para2; } set { _para2 = value; } }
        public string para3 { get { return _para3; } set { _para3 = value; } }
        public string para4 { get { return _para4; } set { _para4 = value; } }

        string _para1 = "";
        string _para2 = "";
        string _para3 = "";
        string _para4 = "";

        public bool IsExists
        { 
            get { return _exists;}
        }

        private string _sql;
        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }

        public static bool Exists(BasePropertyIsExistsCommand bp)
        {
            BasePropertyIsExistsCommand cmd = null;
            // The portal returns the executed command, so the result is read from cmd; the flag on
            // bp itself is left untouched.
            cmd = DataPortal.Execute<BasePropertyIsExistsCommand>(new BasePropertyIsExistsCommand(bp));
            return cmd.IsExists;
        }
        public BasePropertyIsExistsCommand()
        {
        }

        private BasePropertyIsExistsCommand(BasePropertyIsExistsCommand biz)
        {
            para1 = biz.para1;
            para2 = biz.para2;
            para3 = biz.para3;
            para4 = biz.para4;
            Sql = biz.Sql;
        }
        protected override void DataPortal_Execute()
        {
            string sql = Sql;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // All four parameters are added whatever Sql uses, so the query may refer to any of
            // @para1 to @para4; unset ones are bound as empty strings.
            DbCommand dc = db.GetSqlStringCommand(sql);                                                
            db.AddInParameter(dc, "@para1", DbType.String, para1);
            db.AddInParameter(dc, "@para2", DbType.String, para2);
            db.AddInParameter(dc, "@para3", DbType.String, para3);
            db.AddInParameter(dc, "@para4", DbType.String, para4);

            // The scalar is cast straight to int, so Sql must return an int such as a COUNT; a
            // count of 3 gives true and 0 gives false.
            if ((int)db.ExecuteScalar(dc) > 0)
            {
                _exists = true;
            }
            else
            {
                _exists = false;
            }        
        }
    }
}
