using System;
using System.Data;
using Csla;

namespace Jalvovia.Core
{
    /// <summary>
    /// 查询列表基类
    /// 查询对象本身作为条件交给 DataPortal_Fetch，结果数据集放在 MasterDataset
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class CustomQueryListBiz<T> : BaseQueryBiz<T>, Interface.IExecute
        where T : CustomQueryListBiz<T>
    {
        private DataSet masterDataset;
        private string filter = "";

        /// <summary>
        /// 查询条件
        /// </summary>
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        public DataSet MasterDataset
        {
            get { return masterDataset; }
            set { masterDataset = value; }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        public virtual bool Execute()
        {
            T result = DataPortal.Fetch<T>(this);
            this.MasterDataset = result.MasterDataset;
            return true;
        }

        /// <summary>
        /// 派生类按查询对象 biz 的条件填充 MasterDataset
        /// </summary>
        protected virtual void DataPortal_Fetch(T biz)
        {
        }

        /// <summary>
        /// 删除一条查询结果对应的业务数据，派生类在 DataPortal_Delete 中按 SingleCriteria 删除
        /// </summary>
        public static void DeleteItem(string id)
        {
            DataPortal.Delete<T>(new SingleCriteria<T, string>(id));
        }
    }
}
