/*
 * Loads materials and material classes from the "Jalvovia" database through CSLA's DataPortal, and
 * caches the results in static Hashtables. Each list class is also its own criteria: a factory
 * builds an empty instance, stores a class id, filter or WBS prefix in it, and passes it to
 * DataPortal.Fetch. DataPortal_Fetch then casts that instance back and fills the list it is
 * running on. MatInfosManager and MatClassInfosManager keep the first list fetched for each key.
 * They hand the same instance to every later caller until Clear empties the whole cache.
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
    /// 材料：编码、名称、规格型号、计量单位、价格
    /// </summary>
    [Serializable]
    public class MatInfo : CustomMachineInfo<MatInfo>
    {
        public MatInfo()
        {
        }

        /// <summary>
        /// 材料类别标识
        /// </summary>
        public string ClassId { get; set; }
    }

    /// <summary>
    /// 材料列表：按材料类别取得(MatInfosManager)，或按 Filter 在编码、名称中查找
    /// </summary>
    [Serializable]
    public class MatInfos : ReadOnlyListBase<MatInfos, MatInfo>
    {
        /// <summary>
        /// These are criteria fields, set only on the instance passed to DataPortal.Fetch.
        /// DataPortal_Fetch reads them from that instance and does not copy them to the list it
        /// fills, so a fetched list keeps filter and classId null.
        /// </summary>
        private string filter;
        private string classId;

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// The constructor is protected, so lists come only from the factories. IsReadOnly starts
        /// false, so the empty list from NewMatInfos accepts Add.
        /// </summary>
        protected MatInfos()
        {
            this.IsReadOnly = false;
        }

        /// <summary>
        /// 空列表
        /// </summary>
        public static MatInfos NewMatInfos()
        {
            return new MatInfos();
        }

        /// <summary>
        /// 按 list.Filter 查找材料
        /// </summary>
        public static MatInfos NewMatInfos(MatInfos list)
        {
            MatInfos criteria = new MatInfos();
            // A null list gives an empty filter, which DataPortal_Fetch turns into the pattern
            // "%%", matching every row whose code or name is not null.
            criteria.filter = list == null ? "" : list.Filter;
            return DataPortal.Fetch<MatInfos>(criteria);
        }

        /// <summary>
        /// A null classId falls into the filter branch of DataPortal_Fetch with a null filter, and
        /// so returns the same rows as an empty search. MatInfosManager reaches this only with a
        /// non-null key.
        /// </summary>
        internal static MatInfos GetByClassId(string classId)
        {
            MatInfos criteria = new MatInfos();
            criteria.classId = classId;
            return DataPortal.Fetch<MatInfos>(criteria);
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            MatInfos c = (MatInfos)criteria;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd;
            // A non-null classId wins over any filter. Material classes are matched exactly on
            // MI_MCID and sorted by code.
            if (c.classId != null)
            {
                cmd = new SqlCommand("select MI_ID as Id,MI_Code as Code,MI_Name as Name,MI_Type as Type,MI_Unit as Units,MI_Price as Price,MI_Memo as Memo,MI_MCID as ClassId from Binf_MatInfo where MI_MCID=@ClassId order by MI_Code");
                cmd.Parameters.Add("@ClassId", SqlDbType.VarChar).Value = c.classId;
            }
            else
            {
                cmd = new SqlCommand("select MI_ID as Id,MI_Code as Code,MI_Name as Name,MI_Type as Type,MI_Unit as Units,MI_Price as Price,MI_Memo as Memo,MI_MCID as ClassId from Binf_MatInfo where MI_Code like @Filter or MI_Name like @Filter order by MI_Code");
                // Example: a filter of "ab" becomes "%ab%", matching "xaby" in either the code or
                // the name. Any % or _ typed into the filter also acts as a LIKE wildcard.
                cmd.Parameters.Add("@Filter", SqlDbType.VarChar).Value = "%" + (c.filter ?? "") + "%";
            }
            // Add is rejected on a read-only CSLA list, so IsReadOnly is opened first. ListChanged
            // events are paused so the bulk load raises no event per row, and they are turned back
            // on after the reader closes.
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            // SafeDataReader returns an empty string for a null text column and 0 for a null
            // Price, so no field is left null or throws on DBNull.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                MatInfo info = new MatInfo();
                info.Id = reader.GetString("Id");
                info.Code = reader.GetString("Code");
                info.Name = reader.GetString("Name");
                info.Type = reader.GetString("Type");
                info.Units = reader.GetString("Units");
                info.Price = reader.GetDecimal("Price");
                info.Memo = reader.GetString("Memo");
                info.ClassId = reader.GetString("ClassId");
                this.Add(info);
            }
            reader.Close();
            this.RaiseListChangedEvents = true;
        }
    }

    /// <summary>
    /// 按材料类别缓存的材料列表
    /// </summary>
    public static class MatInfosManager
    {
        /// <summary>
        /// The cache key is the class id; entries live until Clear. Hashtable rejects a null key,
        /// so Fetch(null) throws before any query runs.
        /// </summary>
        private static Hashtable infos = new Hashtable();

        public static void Clear()
        {
            infos.Clear();
        }

        public static MatInfos Fetch(string classId)
        {
            MatInfos list = (MatInfos)infos[classId];
            // An empty result is still a non-null list, so a class with no materials is cached too
            // and is not queried again.
            if (list == null)
            {
                list = MatInfos.GetByClassId(classId);
                infos[classId] = list;
            }
            return list;
        }
    }

    /// <summary>
    /// 材料类别树(按 Wbs 排序)；Filter 为空取全部，否则取 Wbs 以 Filter 开头的类别
    /// </summary>
    [Serializable]
    public class MatClassInfos : ReadOnlyListBase<MatClassInfos, MatClassInfo>
    {
        /// <summary>
        /// Holds a WBS prefix. It is used only as criteria, like the fields of MatInfos.
        /// </summary>
        private string filter;

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        protected MatClassInfos()
        {
            this.IsReadOnly = false;
        }

        public static MatClassInfos NewMatClassInfos(string wbs)
        {
            MatClassInfos criteria = new MatClassInfos();
            // A null wbs becomes "", which the fetch turns into "%" and so loads every class.
            criteria.filter = wbs ?? "";
            return DataPortal.Fetch<MatClassInfos>(criteria);
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("select MC_ID as Id,MC_Code as Code,MC_Name as Name,MC_WBS as Wbs,MC_PWBS as Pwbs,MC_Memo as Memo from Binf_MatClass where MC_WBS like @Wbs order by MC_WBS");
            // Example: a filter of "01" gives "01%", which matches "01" and "0102" but not "1001".
            // Ordering by MC_WBS then puts "01" before "0101" before "02", so a parent comes
            // before its children.
            cmd.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = ((MatClassInfos)criteria).filter + "%";
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
                this.Add(new MatClassInfo(reader.GetString("Id"), reader.GetString("Code"), reader.GetString("Name"),
                    reader.GetString("Wbs"), reader.GetString("Pwbs"), reader.GetString("Memo")));
            reader.Close();
            // Unlike MatInfos, this list is closed after loading, so callers, including everyone
            // sharing the cached instance, cannot add or remove classes.
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }

    /// <summary>
    /// 缓存的材料类别
    /// </summary>
    public static class MatClassInfosManager
    {
        private static Hashtable infos = new Hashtable();

        public static void Clear()
        {
            infos.Clear();
        }

        public static MatClassInfos Fetch(string wbs)
        {
            // Null is turned into "" before the lookup. This avoids the Hashtable null-key
            // exception and makes null and "" share one cache entry.
            string key = wbs ?? "";
            MatClassInfos list = (MatClassInfos)infos[key];
            if (list == null)
            {
                list = MatClassInfos.NewMatClassInfos(key);
                infos[key] = list;
            }
            return list;
        }
    }
}
