/*
 * Loads the people who hold a role in the department identified by PrjId or in one of its direct
 * child departments. DataPortal_Fetch runs one parameterised SQL query against the Enterprise
 * Library database named "Platform". It reads each row with a CSLA SafeDataReader and appends one
 * OrgPersonItem per row to ResultList, in department WBS order.
 */
namespace Jalvovia.LeaderAnalysisBiz
{
    using System;
    using System.Data;
    using System.Data.Common;
    using Csla;
    using Jalvovia.Core;
    using System.Data.SqlClient;
    using Csla.Data;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
    /// <summary>
    /// 领导一栏表
    /// </summary>
    [Serializable]
    public class OrgPersonQueryListBiz : SavableListReportQueryBiz<OrgPersonQueryListBiz, OrgPersonItem>
    {
        /// <summary>
        /// 查询领导一览表
        /// </summary>
        protected override void DataPortal_Fetch(OrgPersonQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            // The inner union builds the set of departments. It takes every department whose
            // parent WBS equals the WBS of department @PrjId, skipping type IDs 1, 10, 20, 30 and
            // 40, and adds department @PrjId itself. Only one level below is reached, because
            // deeper departments have a different parent WBS. The right joins then attach members,
            // employee details, each member's role in that same department and the role name. The
            // outer filter drops rows with no role name or no employee name, so departments with
            // no role-holding staff yield no rows.
            string sql = @" select BBB.* from (  select RoleName,D.*  from T_E_Sys_Role RIGHT OUTER JOIN  (select RoleID,C.*  from T_E_Sys_DeptEmployeeRole right join  (SELECT     B.EmployeeID, T_E_Sys_Employee.EmployeeName, T_E_Sys_Employee.Sex, T_E_Sys_Employee.Birthday,  T_E_Sys_Employee.Nationality, T_E_Sys_Employee.Marriage, T_E_Sys_Employee.IDcard, T_E_Sys_Employee.Address,  T_E_Sys_Employee.City, T_E_Sys_Employee.ZipCode, T_E_Sys_Employee.Degree, T_E_Sys_Employee.TechTitle,  T_E_Sys_Employee.Political, T_E_Sys_Employee.Picture, T_E_Sys_Employee.Homephone,   T_E_Sys_Employee.Cellphone, T_E_Sys_Employee.Officephone1, T_E_Sys_Employee.Officephone2,  T_E_Sys_Employee.EnglishLevel, T_E_Sys_Employee.Speciality, T_E_Sys_Employee.Major,  T_E_Sys_Employee.GraduateSchool, T_E_Sys_Employee.Remark, T_E_Sys_Employee.IsVisual, T_E_Sys_Employee.IsDel,  T_E_Sys_Employee.CreateDate, B.DeptID, B.DeptWBS, B.DeptPWBS, B.DeptName, B.TypeID  FROM          T_E_Sys_Employee RIGHT OUTER JOIN   (SELECT     T_E_Sys_DeptEmployee.EmployeeID, A.DeptID, A.DeptWBS, A.DeptPWBS, A.DeptName, A.TypeID   FROM          T_E_Sys_DeptEmployee RIGHT OUTER JOIN   ((SELECT     DeptID, DeptWBS, DeptPWBS, DeptName, TypeID   FROM          T_E_Sys_Department   WHERE DeptpWBS in(  SELECT     DeptWBS  FROM          T_E_Sys_Department  WHERE  (DeptID =@PrjId)  ) and TypeID not in(1,10,20,30,40) )  union all  (SELECT     DeptID, DeptWBS, DeptPWBS, DeptName, TypeID   FROM          T_E_Sys_Department   WHERE  (DeptID = @PrjId) )   )AS A ON   A.DeptID = T_E_Sys_DeptEmployee.DeptID) AS B ON B.EmployeeID = T_E_Sys_Employee.EmployeeID) as C on  C.EmployeeID=T_E_Sys_DeptEmployeeRole.EmployeeID and C.DeptID=T_E_Sys_DeptEmployeeRole.DeptID) as D on D.RoleID=T_E_Sys_Role.RoleID ) as  BBB   where not(BBB.rolename is null) and not(BBB.EmployeeName is null)  order by BBB.deptwbs "; ;

            
            DbCommand dbc = db.GetSqlStringCommand(sql);
            // This one string parameter feeds both places where @PrjId appears in the SQL, so the
            // parent lookup and the department itself use the same ID.
            db.AddInParameter(dbc, "@PrjId", DbType.String, biz.PrjId);
            // SafeDataReader turns database nulls into defaults such as empty strings, zero or
            // DateTime.MinValue, so nullable employee columns do not throw while they are mapped
            // below.
            var reader = new SafeDataReader(db.ExecuteReader(dbc));
            while (reader.Read())
            {
                // A person who holds two roles in one department yields two rows, and so two
                // items, one for each role.
                var item = new OrgPersonItem
                {
                    RoleID = reader.GetString("RoleID"),
                    RoleName = reader.GetString("RoleName"),
                    EmployeeID = reader.GetString("EmployeeID"),
                    EmployeeName = reader.GetString("EmployeeName"),
                    Sex = reader.GetString("Sex"),
                    Birthday = reader.GetDateTime("Birthday"),
                    Nationality = reader.GetString("Nationality"),
                    Marriage = reader.GetString("Marriage"),
                    IDcard = reader.GetString("IDcard"),
                    Address = reader.GetString("Address"),
                    City = reader.GetString("City"),
                    ZipCode = reader.GetString("ZipCode"),
                    Degree = reader.GetString("Degree"),
                    TechTitle = reader.GetString("TechTitle"),
                    Political = reader.GetString("Political"),
                    Homephone = reader.GetString("Homephone"),
                    Cellphone = reader.GetString("Cellphone"),
                    Officephone1 = reader.GetString("Officephone1"),
                    Officephone2 = reader.GetString("Officephone2"),
                    EnglishLevel = reader.GetString("EnglishLevel"),
                    Speciality = reader.GetString("Speciality"),
                    Major = reader.GetString("Major"),
                    GraduateSchool = reader.GetString("GraduateSchool"),
                    Remark = reader.GetString("Remark" ),
                    IsVisual = reader.GetInt32("IsVisual"),
                    DeptID = reader.GetString("DeptID"),
                    DeptName = reader.GetString("DeptName"),
                    DeptWBS = reader.GetString("DeptWBS"),
                    DeptPWBS = reader.GetString("DeptPWBS"),
                    TypeID = reader.GetInt32("TypeID")
                };
                
                // Items keep the order set by the SQL ORDER BY on department WBS.
                ResultList.Add(item);
            }
            
            // The reader is closed only after every row has been read and mapped into ResultList.
            reader.Close();
        }
    }
}
