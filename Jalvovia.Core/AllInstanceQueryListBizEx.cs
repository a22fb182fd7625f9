/*
 * Turns the instance records of a project and function into live objects of BizObject's runtime
 * type. Execute sends this object through the data portal; DataPortal_Fetch runs
 * AllInstanceQueryListBiz, creates a BindingList of that type and calls the type's public static
 * Get(string) with each row's PU_KeyID. Because the portal returns a separate object, Execute
 * copies MasterDataset and ResultList back onto the caller.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Csla;

namespace Jalvovia.Core
{
    /// <summary>
    /// 某项目某功能的全部实例：按 BizObject 的类型逐个取回实例对象，放在 ResultList
    /// </summary>
    [Serializable()]
    public class AllInstanceQueryListBizEx : CustomQueryListBiz<AllInstanceQueryListBizEx>
    {
        private object _BizObject;
        private IList _ResultList;

        /// <summary>
        /// 实例的业务对象(决定结果的类型)
        /// </summary>
        public object BizObject
        {
            get { return _BizObject; }
            set { _BizObject = value; }
        }

        /// <summary>
        /// 查询结果：BizObject 类型的实例列表
        /// </summary>
        public IList ResultList
        {
            get { return _ResultList; }
            set { _ResultList = value; }
        }

        public override bool Execute()
        {
            AllInstanceQueryListBizEx result = DataPortal.Fetch<AllInstanceQueryListBizEx>(this);
            this.MasterDataset = result.MasterDataset;
            this.ResultList = result.ResultList;
            return true;
        }

        protected override void DataPortal_Fetch(AllInstanceQueryListBizEx biz)
        {
            AllInstanceQueryListBiz query = new AllInstanceQueryListBiz();
            query.PrjId = biz.PrjId;
            query.FunId = biz.FunId;
            query.Execute();
            MasterDataset = query.MasterDataset;

            // BizObject must be set before Execute; only its runtime type is used.
            Type itemType = biz.BizObject.GetType();
            ResultList = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(itemType));
            // 实例由其类型的静态 Get(id) 恢复
            MethodInfo get = itemType.GetMethod("Get", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new Type[] { typeof(string) }, null);
            // FlattenHierarchy lets the lookup find a Get inherited from a base class, such as
            // BaseInstanceBiz<T>.Get.
            foreach (DataRow row in MasterDataset.Tables[0].Rows)
            {
                object item = get.Invoke(null, new object[] { row["PU_KeyID"].ToString() });
                // Rows for which Get returns null are skipped, so ResultList can hold fewer items
                // than the dataset has rows.
                if (item != null)
                    ResultList.Add(item);
            }
        }
    }
}
