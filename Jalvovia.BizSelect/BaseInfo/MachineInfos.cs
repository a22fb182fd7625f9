/*
 * Reads machines: items in Binf_MatInfo whose material type mnemonic (MT_JM) contains JX, ordered
 * by code. They are fetched either by machine class or by a search text matched against code or
 * name. The list object doubles as the fetch criteria: GetByClassId and GetByFilter set one
 * private field on a fresh instance and pass it to DataPortal.Fetch. MachineInfosManager caches
 * the class-based lists in a static Hashtable until Clear is called.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 机械列表：材料中类型助记码含 "JX" 的项，按机械类别(空为全部)或按 Filter 查找
    /// </summary>
    [Serializable]
    public class MachineInfos : ReadOnlyListBase<MachineInfos, MachineInfo>
    {
        private string filter;
        private string classId;

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Used only to build criteria objects; the data portal creates the instance that gets
        /// filled.
        /// </summary>
        protected MachineInfos()
        {
            this.IsReadOnly = false;
        }

        public static MachineInfos GetByClassId(string classId)
        {
            MachineInfos criteria = new MachineInfos();
            criteria.classId = classId ?? "";
            return DataPortal.Fetch<MachineInfos>(criteria);
        }

        public static MachineInfos GetByFilter(string filter)
        {
            MachineInfos criteria = new MachineInfos();
            criteria.filter = filter ?? "";
            return DataPortal.Fetch<MachineInfos>(criteria);
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            MachineInfos c = (MachineInfos)criteria;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "select MI_ID as Id,MI_Code as Code,MI_Name as Name,MI_Type as Type,MI_Unit as Units,MI_Price as Price,MI_Memo as Memo from Binf_MatInfo " +
                "where MI_Flag in (select MT_ID from Binf_MatType where MT_JM like '%JX%') ";
            SqlCommand cmd;
            // The branch follows which factory was used. GetByClassId always sets classId, while
            // GetByFilter leaves it null and takes the filter branch.
            if (c.classId != null)
            {
                // An empty class Id matches every machine, because @ClassId='' is then true.
                cmd = new SqlCommand(sql + "and (@ClassId='' or MI_MCID=@ClassId) order by MI_Code");
                cmd.Parameters.Add("@ClassId", SqlDbType.VarChar).Value = c.classId;
            }
            else
            {
                cmd = new SqlCommand(sql + "and (MI_Code like @Filter or MI_Name like @Filter) order by MI_Code");
                // Wraps the text for a contains match, so "pump" becomes "%pump%". Any % or _ in
                // the text still acts as a wildcard.
                cmd.Parameters.Add("@Filter", SqlDbType.VarChar).Value = "%" + c.filter + "%";
            }
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                // SafeDataReader yields "" for null strings and 0 for a null price.
                MachineInfo info = new MachineInfo(reader.GetString("Id"), reader.GetString("Code"), reader.GetString("Name"),
                    reader.GetString("Type"), reader.GetString("Units"), reader.GetDecimal("Price"));
                info.Memo = reader.GetString("Memo");
                this.Add(info);
            }
            reader.Close();
            this.RaiseListChangedEvents = true;
        }
    }

    /// <summary>
    /// 按机械类别缓存的机械列表
    /// </summary>
    public static class MachineInfosManager
    {
        /// <summary>
        /// Static, so one cache is shared by the whole process, keyed by class Id.
        /// </summary>
        private static Hashtable infos = new Hashtable();

        public static void Clear()
        {
            infos.Clear();
        }

        public static MachineInfos Fetch(string classId)
        {
            // Null and empty class Ids share the "" key, and both mean all machines.
            string key = classId ?? "";
            // Hashtable returns null for a missing key, which triggers the fetch and the store
            // below.
            MachineInfos list = (MachineInfos)infos[key];
            if (list == null)
            {
                list = MachineInfos.GetByClassId(key);
                infos[key] = list;
            }
            return list;
        }
    }
}
