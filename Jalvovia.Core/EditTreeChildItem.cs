/*
 * Tree item that also records the id and name of the list it belongs to, and its depth level;
 * CreateChildItem builds new items through the CSLA data portal.
 */
using System;
using Csla;

namespace Jalvovia.Core
{
    /// <summary>
    /// 可编辑树形列表的项：PrjID 为所属列表的标识，派生类提供 DataPortal_Create(SingleCriteria&lt;C, string&gt;)
    /// </summary>
    [Serializable()]
    public class EditTreeChildItem<C> : ModifyTreeInfo<C>
        where C : EditTreeChildItem<C>
    {
        private string _PrjID = "";

        public string PrjID
        {
            get { return _PrjID; }
            set
            {
                // PrjID and Level report a change only when the value differs, while PrjName is
                // stored without a change report.
                if (_PrjID != value)
                {
                    _PrjID = value;
                    PropertyHasChanged("PrjID");
                }
            }
        }

        /// <summary>
        /// 新建一个子项(标记为子对象)，所属列表标识为 prjId
        /// </summary>
        private string _PrjName = "";

        /// <summary>
        /// 所属工程的名称
        /// </summary>
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        private int _Level;

        /// <summary>
        /// 项在树中的层次(如单位工程分解的 5 单位工程 .. 10 检验批)，由 TreeEditCtl.DoAddDir(pwbs, level) 给定
        /// </summary>
        public int Level
        {
            get { return _Level; }
            set
            {
                if (_Level != value)
                {
                    _Level = value;
                    PropertyHasChanged("Level");
                }
            }
        }

        /// <summary>
        /// Calls DataPortal.Create with prjId as the criteria and then assigns PrjID itself, so the
        /// returned item carries prjId whatever the create step set; DoMarkAsChild runs last,
        /// before the item is returned.
        /// </summary>
        public static C CreateChildItem(string prjId)
        {
            C item = DataPortal.Create<C>(new SingleCriteria<C, string>(prjId));
            item.PrjID = prjId;
            item.DoMarkAsChild();
            return item;
        }
    }
}
