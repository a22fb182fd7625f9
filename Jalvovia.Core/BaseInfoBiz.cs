/*
 * Gives editable objects a string Id that starts as a fresh Guid, public Do* wrappers over the
 * protected state markers of BusinessBase, and GetById, which fetches a T through the data portal
 * with a SingleCriteria.
 */
using System;
using Csla;

namespace Jalvovia.Core
{
    /// <summary>
    /// 业务信息基类
    /// 可编辑的业务对象：带标识，并把对象状态的标记方法公开给列表和界面使用
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class BaseInfoBiz<T> : BusinessBase<T>, Interface.IId
        where T : BaseInfoBiz<T>
    {
        /// <summary>
        /// 新对象即带一个 Guid 标识，保存时作为主键写入
        /// </summary>
        private string _Id = Guid.NewGuid().ToString();

        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id
        {
            get { return _Id; }
            // Settable so loaders can replace the generated Guid with a stored id, as
            // AttachFileEx's constructor does.
            set { _Id = value; }
        }

        #region 状态标记
        /// <summary>
        /// Lets list fetch code mark each item it builds as a child before adding it.
        /// </summary>
        public void DoMarkAsChild()
        {
            MarkAsChild();
        }

        public void DoMarkAsNew()
        {
            MarkNew();
        }

        public void DoMarkAsOld()
        {
            MarkOld();
        }

        public void DoMarkClean()
        {
            MarkClean();
        }

        public void DoMarkDirty()
        {
            MarkDirty();
        }

        public void DoMarkDeleted()
        {
            MarkDeleted();
        }
        #endregion

        /// <summary>
        /// 根据Id获取对象，派生类提供接受 SingleCriteria&lt;T, string&gt; 的 DataPortal_Fetch
        /// </summary>
        public static T GetById(string id)
        {
            return DataPortal.Fetch<T>(new SingleCriteria<T, string>(id));
        }
    }
}
