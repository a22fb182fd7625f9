/*
 * Defines a proprietor record that holds address, profession and qualification strings next to the
 * id, code and name it inherits, and a list that fills itself from the BINF_Proprietor table. The
 * list's fetch runs one unfiltered SELECT, copies each row into a new Proprietor and appends it.
 * It clears IsReadOnly around each Add, so the list ends read-only.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.BizSelect.BaseInfo
{
    [Serializable]
    public class Proprietor : CustomCodeInfo<Proprietor>, IId
    {
        /// <summary>
        /// The three fields start as empty strings, so a proprietor built without a database row
        /// never returns null from these properties.
        /// </summary>
        private string _Address = string.Empty;
        private string _Profession = string.Empty;
        private string _Qualification = string.Empty;
        [PropertyBind("地址", 80, true, 2)]
        public string Address
        {
            get { return this._Address; }
            set { if (_Address != value) this._Address = value; }
        }

        [PropertyBind("行业", 80, true, 3)]
        public string Profession
        {
            get { return this._Profession; }
            set { if (_Profession != value) this._Profession = value; }
        }

        [PropertyBind("资质", 80, true, 4)]
        public string Qualification
        {
            get { return this._Qualification; }
            set { if (_Qualification != value) this._Qualification = value; }
        }
    }

    [Serializable]
    public class ProprietorInfos : CustomCodeList<ProprietorInfos, Proprietor>
    {
        /// <summary>
        /// Reads every row of the table. SafeDataReader turns a null column into an empty string,
        /// so no property is left null. With no rows the list stays empty and none of its flags are
        /// touched.
        /// </summary>
        protected void DataPortal_Fetch(ProprietorInfos condition)
        {
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat(@"SELECT PP_ID, PP_Name, PP_Code, PP_Address, PP_Profession, PP_Qualification  FROM  BINF_Proprietor");
            var command = db.GetSqlStringCommand(sql.ToString());
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var m = new Proprietor();
                    {
                        m.Id = reader.GetString("PP_ID");
                        m.Code = reader.GetString("PP_Code");
                        m.Name = reader.GetString("PP_Name");
                        m.Address = reader.GetString("PP_Address");
                        m.Profession = reader.GetString("PP_Profession");
                        m.Qualification = reader.GetString("PP_Qualification");

                        // IsReadOnly must be false for Add to be accepted. It is set back to true
                        // after each row, so once the loop ends the list is read-only again.
                        this.IsReadOnly = false;
                        this.Add(m);
                        this.AllowEdit = true;
                        this.AllowRemove = true;
                        this.IsReadOnly = true;
                    }
                }
            }
        }
    }
    
}
