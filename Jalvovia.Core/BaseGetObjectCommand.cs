/*
 * Runs caller-supplied SQL text through the data portal and returns the first column of the first
 * row. The caller fills Sql and para1 to para4 on an instance and passes it to Get. Get copies
 * those values into a fresh instance, executes it with DataPortal.Execute, and returns the Result
 * of the returned copy. All four values are always bound as string parameters named @para1 to
 * @para4.
 */
using System;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;

namespace Jalvovia.Core
{
    [Serializable]
    public class BaseGetObjectCommand : CommandBase
    {
        /// <summary>
        /// The empty-string defaults mean that placeholders the SQL never sets are still bound, as
        /// empty strings.
        /// </summary>
        string _para1 = "";
        string _para2 = "";
        string _para3 = "";
        string _para4 = "";
        public string para1
        {
            get { return _para1; }
            set { _para1 = value; }
        }

        public string para2
        {
            get { return _para2; }
            set { _para2 = value; }
        }

        public string para3
        {
            get { return _para3; }
            set { _para3 = value; }
        }

        public string para4
        {
            get { return _para4; }
            set { _para4 = value; }
        }

        object _result;
        public object Result
        {
            get { return _result; }
        }

        string _sql;
        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }

        public static object Get(BaseGetObjectCommand bp)
        {
            BaseGetObjectCommand cmd = null;
            // The argument is copied and the copy is executed, so bp.Result itself is never
            // filled; only the return value carries the result.
            cmd = DataPortal.Execute<BaseGetObjectCommand>(new BaseGetObjectCommand(bp));
            // Following ExecuteScalar, this is null when the query returns no rows, and
            // DBNull.Value when the first cell is NULL.
            return cmd.Result;
        }

        public BaseGetObjectCommand()
        {
        }

        private BaseGetObjectCommand(BaseGetObjectCommand biz)
        {
            para1 = biz.para1;
            para2 = biz.para2;
            para3 = biz.para3;
            para4 = biz.para4;
            Sql = biz.Sql;
        }

        protected override void DataPortal_Execute()
        {
            //获取Sql字串     
            string sqlStr = Sql;

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCmd = db.GetSqlStringCommand(sqlStr);

            //设置参数
            db.AddInParameter(dbCmd, "@para1", DbType.String, para1);
            db.AddInParameter(dbCmd, "@para2", DbType.String, para2);
            db.AddInParameter(dbCmd, "@para3", DbType.String, para3);
            db.AddInParameter(dbCmd, "@para4", DbType.String, para4);

            // The SQL text may refer to any subset of @para1 to @para4; parameters it does not use
            // are still added to the command.
            _result = db.ExecuteScalar(dbCmd);
        }
    }
}
