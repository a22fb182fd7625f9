/*
 * Builds lists of ManInfo items for a given id and caches them per id in a static dictionary.
 * ManInfos.GetByClassId runs a parameterized query for the Id values of Binf_Matinfo rows whose
 * MId matches. It then loads each ManInfo separately by Id and adds it as an existing child.
 * ManInfosManager.Fetch loads a list on the first request for an id, stores it, and returns a
 * Clone of the stored list each time, while Clear empties the cache so later requests query again.
 */
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System;
using System.Collections.Generic;
using System.Data;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    ///  清单工序
    /// </summary>
    [Serializable]
    public class ManInfos : ReadOnlyListBase<ManInfos, ManInfo>
    {
        string filter;
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public static ManInfos GetByClassId(string id)
        {
            return DataPortal.Create<ManInfos>
            (new SingleCriteria<ManInfos, string>(id));
        }

        protected ManInfos()
        {
            // Leaves the list editable even though it derives from ReadOnlyListBase, so the create
            // method can Add to it.
            this.IsReadOnly = false;

        }

        protected void DataPortal_Create(SingleCriteria<ManInfos, string> Criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");


            string sqlText = "  Select Id from Binf_Matinfo where MId=@Id    ";

            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sqlText);
            command.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = Criteria.Value;
            Csla.Data.SafeDataReader dr = new Csla.Data.SafeDataReader(db.ExecuteReader(command));
            while (dr.Read())
            {
                ManInfo Info = ManInfo.GetById(dr.GetString("Id"));
                // Each item is marked as child and old, so the list holds it as a loaded member
                // rather than a new object.
                Info.DoMarkAsChild();
                Info.DoMarkAsOld();
                this.Add(Info);

            }
            this.AllowNew = true;
            this.AllowRemove = true;
            dr.Close();
        }


    }
    [Serializable]
    public static class ManInfosManager
    {
        static Dictionary<string, ManInfos> infos = new Dictionary<string, ManInfos>();

        internal static Dictionary<string, ManInfos> infosList
        {
            get { return infos; }
        }

        public static void Clear()
        {
            infosList.Clear();
        }

        public static ManInfos Fetch(string classid)
        {

            ManInfos re = null;
            if (!infosList.ContainsKey(classid))
            {

                re = ManInfos.GetByClassId(classid);

                infosList.Add(classid, re);
            }
            else
            {
                re = infosList[classid];
            }
            // A Clone is returned, so callers never hold the cached instance itself.
            return re.Clone();
        }



    }
}
