/*
 * Loads the roles a user holds for one function node, so callers can ask by name whether a role
 * applies. NewUserRoleInfos packs the user and function ids into Criteria and goes through the
 * data portal to DataPortal_Fetch, which runs one joined query. ExistRole then scans the loaded
 * list.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Platform
{
    /// <summary>
    /// 用户在某一功能上拥有的角色(角色被授予该功能或其上级节点)
    /// </summary>
    [Serializable]
    public class UserRoleInfos : ReadOnlyListBase<UserRoleInfos, RoleInfo>
    {
        /// <summary>
        /// Serializable so it can travel through the data portal with the fetch request.
        /// </summary>
        [Serializable]
        private class Criteria
        {
            public readonly string UserId;
            public readonly string FunId;

            public Criteria(string userId, string funId)
            {
                UserId = userId;
                FunId = funId;
            }
        }

        public static UserRoleInfos NewUserRoleInfos(string userId, string funId)
        {
            return DataPortal.Fetch<UserRoleInfos>(new Criteria(userId, funId));
        }

        private UserRoleInfos()
        {
        }

        /// <summary>
        /// 是否拥有指定名称的角色
        /// </summary>
        public bool ExistRole(string roleName)
        {
            // A linear scan with exact, case-sensitive name comparison; an empty list returns
            // false.
            foreach (RoleInfo role in this)
            {
                if (role.Name == roleName)
                    return true;
            }
            return false;
        }

        private void DataPortal_Fetch(Criteria criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            // A role counts when it is granted on the requested function or on an ancestor node.
            // With a grant on FunWBS "01" and a request for "0103", LEFT("0103", 2) = "01"
            // matches. DISTINCT removes repeats when the user reaches the same role through
            // several departments or grants.
            string sql = "SELECT DISTINCT r.RoleID as Id, r.RoleName as Name, r.RoleCode as Code FROM T_E_Sys_Role r"
                + " INNER JOIN T_E_Sys_DeptEmployeeRole d ON d.RoleID=r.RoleID"
                + " INNER JOIN T_E_Sys_User u ON u.EmployeeID=d.EmployeeID"
                + " INNER JOIN T_E_Sys_RoleFunNode g ON g.RoleID=r.RoleID"
                + " INNER JOIN T_E_Sys_FunNode gf ON gf.FunID=g.FunID"
                + " INNER JOIN T_E_Sys_FunNode f ON f.FunID=@FunId AND LEFT(f.FunWBS, LEN(gf.FunWBS))=gf.FunWBS"
                + " WHERE u.UserID=@UserId ORDER BY r.RoleCode";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@UserId", DbType.String, criteria.UserId);
            db.AddInParameter(cmd, "@FunId", DbType.String, criteria.FunId);
            this.RaiseListChangedEvents = false;
            // The list is unlocked only for loading and is locked again once all rows are in.
            this.IsReadOnly = false;
            // SafeDataReader returns empty strings for null columns instead of failing. Disposing
            // it closes the underlying reader.
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    RoleInfo role = new RoleInfo();
                    role.Id = dr.GetString("Id");
                    role.Name = dr.GetString("Name");
                    role.Code = dr.GetString("Code");
                    this.Add(role);
                }
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }
}
