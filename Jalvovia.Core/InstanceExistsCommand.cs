/*
 * Checks whether a given key exists in the PU_KeyID column of PSYS_User_Data. The static Exists
 * builds a command through the private constructor, runs it via the CSLA data portal, and returns
 * the executed command's IsExists.
 */
using System;
using System.Linq;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 数据ID是否存在
    /// </summary>
    [Serializable()]
    public class InstanceExistsCommand : CommandBase
    {
        private bool _exists;

        public bool IsExists
        { 
            get { return _exists;}
        }
        public static bool Exists(string id)
        {
            InstanceExistsCommand cmd = null;
            cmd = DataPortal.Execute<InstanceExistsCommand>(new InstanceExistsCommand(id));

            return cmd.IsExists;
        }
        string _id;
        /// <summary>
        /// Private, so callers must go through Exists, which always runs the command before the
        /// flag is read.
        /// </summary>
        private InstanceExistsCommand(string id)
        {
            _id = id;
        }
        protected override void DataPortal_Execute()
        {
            string sql = "Select PU_KeyID from PSYS_User_Data where PU_KeyID=@PU_KeyID";
            Microsoft.Practices.EnterpriseLibrary.Data.Database db =
                         Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.Common.DbCommand dc = db.GetSqlStringCommand(sql);
            db.AddInParameter(dc, "@PU_KeyID", DbType.String, _id ?? string.Empty);
            // ExecuteScalar yields the first column of the first row, or null when no row matches;
            // the key counts as found only when that value equals the requested id.
            if ((string)db.ExecuteScalar(dc) == _id)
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
