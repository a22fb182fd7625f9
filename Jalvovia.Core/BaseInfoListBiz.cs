/*
 * Base for editable lists that carry project id, code and name through IPrj and add two item
 * rules: Remove(string) drops an IId item by id, and with WbsUnique on, inserting an IWbs item
 * whose Wbs is already present throws.
 */
using System;
using Csla;

namespace Jalvovia.Core
{
    /// <summary>
    /// 业务信息列表基类
    /// </summary>
    /// <typeparam name="T">列表类型</typeparam>
    /// <typeparam name="C">项类型</typeparam>
    [Serializable()]
    public class BaseInfoListBiz<T, C> : BusinessListBase<T, C>, Interface.IPrj
        where T : BaseInfoListBiz<T, C>
        where C : Csla.Core.IEditableBusinessObject
    {
        private bool _WbsUnique = false;
        private string _PrjId = "";
        private string _PrjCode = "";
        private string _PrjName = "";

        /// <summary>
        /// 项目标识，项保存时经父列表取得
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        public string PrjCode
        {
            get { return _PrjCode; }
            set { _PrjCode = value; }
        }

        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        /// <summary>
        /// 为 true 时列表中同一 Wbs 只能出现一次
        /// </summary>
        public bool WbsUnique
        {
            get { return _WbsUnique; }
            set { _WbsUnique = value; }
        }

        /// <summary>
        /// 按标识移除项(项实现 IId)
        /// </summary>
        public void Remove(string id)
        {
            // Scans from the end and removes only the last item with a matching Id; items that are
            // not IId are ignored, and no match leaves the list unchanged.
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i] is Interface.IId && (this[i] as Interface.IId).Id == id)
                {
                    RemoveAt(i);
                    return;
                }
            }
        }

        protected override void InsertItem(int index, C item)
        {
            // Runs for Add and Insert before the item enters the list: with "0101" present, adding
            // another "0101" throws ArgumentException and the list is unchanged. Only insertion is
            // checked; changing an item's Wbs later, or turning WbsUnique on afterwards, is not.
            if (_WbsUnique && item is Interface.IWbs)
            {
                string wbs = (item as Interface.IWbs).Wbs;
                foreach (C c in this)
                {
                    if (c is Interface.IWbs && (c as Interface.IWbs).Wbs == wbs)
                        throw new ArgumentException("编码[" + wbs + "]已存在");
                }
            }
            base.InsertItem(index, item);
        }
    }
}
