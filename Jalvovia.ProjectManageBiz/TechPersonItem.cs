/*
 * Holds one technical person's record under a project and writes it to the KJ_TechPersonList table
 * through an Enterprise Library database named "Jalvovia". Code is held to an 18-character length,
 * and Age and BirthMonth are derived from fixed offsets in it and saved as columns. An update is a
 * delete by ID followed by a fresh insert, and the insert first deletes any row with the same
 * Code.
 */
using System;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;


namespace Jalvovia.ProjectManageBiz
{
    [Serializable]
    public class TechPersonItem : BaseOrgInfoBiz<TechPersonItem>
    {
        /// <summary>
        /// Starts as empty, so before Code is assigned Age yields 0 and BirthMonth yields an empty
        /// string.
        /// </summary>
        string _Code = "";
        public TechPersonItem()
        {

        }

        public string Name { get; set; }
        public string Code {
            get { return _Code; }
            set { 
                // Any length other than 18 throws before the field changes, so the stored value is
                // either empty or exactly 18 characters.
                if(value.Length!=18)throw new Exception("请输入18位长度二代身份证号");
                // PropertyHasChanged runs only on a real change, so assigning the same value
                // leaves the change state alone.
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }
        public string Sex { get; set; }
        public int Age {
            get
            {
                // Subtracts the integer in characters 6 to 9 from the current calendar year, with
                // no month or day check; a non-digit there makes int.Parse throw.
                if(Code.Length==18)return DateTime.Now.Year-int.Parse(Code.Substring(6,4));
                return 0;
            }
        }
        public string BirthMonth {
            get
            {
                // Joins characters 6–9, "年", characters 10–11 and "月"; a code with "198503" at
                // offset 6 gives "1985年03月".
                if (Code.Length == 18) return Code.Substring(6, 4)+"年"+Code.Substring(10,2)+"月";
                return "";
            }
        }
        public string BeginWorkTime { get; set; }
        public string Post { get; set; }
        public string TechTitle { get; set; }
        public string Academic { get; set; }
        public string School { get; set; }
        public string TechLevel { get; set; }
        public decimal PrjArea { get; set; }
        public decimal PrjValue { get; set; }
        public SmartDate CommitDate { get; set; }
        protected virtual void Child_Insert(params object[] parameters)
        {
            string sqlStr;

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // Clears any row with this Code first, so the insert below leaves one row for the
            // code, even one saved under another ID.
            sqlStr = "delete KJ_TechPersonList where Code=@Code ";
            cmd.Parameters.Clear();
            cmd.CommandText = sqlStr;
            cmd.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = Code;
            db.ExecuteNonQuery(cmd);

            sqlStr = "INSERT INTO KJ_TechPersonList (ID,PRJID,PRJName, Name, Code, Sex,Age,BirthMonth ,BeginWorkTime,Post,TechTitle,Academic,School,TechLevel,PrjArea,PrjValue,CommitDate) " +
                " VALUES(@ID,@PRJID,@PRJName,@Name,@Code,@Sex,@Age,@BirthMonth ,@BeginWorkTime,@Post,@TechTitle,@Academic,@School,@TechLevel,@PrjArea,@PrjValue,@CommitDate)";

            // Clearing is required here because the delete above left its @Code parameter on the
            // reused command.
            cmd.Parameters.Clear();
            cmd.CommandText = sqlStr;
            // Id, PrjId and PrjName are inherited members.
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = PrjName;
            // Null strings are sent as DBNull so the column gets SQL NULL.
            cmd.Parameters.Add("@Name", System.Data.SqlDbType.VarChar).Value = (object)Name ?? DBNull.Value;
            cmd.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Sex", System.Data.SqlDbType.VarChar).Value = (object)Sex ?? DBNull.Value;
            // Age and BirthMonth are stored as computed at save time and are not recomputed later.
            cmd.Parameters.Add("@Age", System.Data.SqlDbType.Int).Value = Age;
            cmd.Parameters.Add("@BirthMonth", System.Data.SqlDbType.VarChar).Value = BirthMonth;
            cmd.Parameters.Add("@BeginWorkTime", System.Data.SqlDbType.VarChar).Value = (object)BeginWorkTime ?? DBNull.Value;
            cmd.Parameters.Add("@Post", System.Data.SqlDbType.VarChar).Value = (object)Post ?? DBNull.Value;
            cmd.Parameters.Add("@TechTitle", System.Data.SqlDbType.VarChar).Value = (object)TechTitle ?? DBNull.Value;
            cmd.Parameters.Add("@Academic", System.Data.SqlDbType.VarChar).Value = (object)Academic ?? DBNull.Value;
            cmd.Parameters.Add("@School", System.Data.SqlDbType.VarChar).Value = (object)School ?? DBNull.Value;
            cmd.Parameters.Add("@TechLevel", System.Data.SqlDbType.VarChar).Value = (object)TechLevel ?? DBNull.Value;
            cmd.Parameters.Add("@PrjArea", System.Data.SqlDbType.Decimal).Value = PrjArea;
            cmd.Parameters.Add("@PrjValue", System.Data.SqlDbType.Decimal).Value = PrjValue;
            cmd.Parameters.Add("@CommitDate", System.Data.SqlDbType.Date).Value = CommitDate;
            
            db.ExecuteNonQuery(cmd);
        }

        protected virtual void Child_Update(params object[] parameters)
        {
            // The old row is removed by ID, then Child_Insert also removes by Code, so a changed
            // Code drops both the old ID's row and any row holding the new code.
            Child_DeleteSelf();
            Child_Insert(parameters);
        }
        protected void Child_DeleteSelf()
        {
            string sqlStr;

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // Matches on ID only, unlike the Code-based delete in Child_Insert.
            sqlStr = "delete KJ_TechPersonList where ID=@Id ";
            cmd.Parameters.Clear();
            cmd.CommandText = sqlStr;
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
