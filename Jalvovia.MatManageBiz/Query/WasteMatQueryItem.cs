/*
 * Holds one row of the waste material bill list: four text values and one integer flag. Each
 * setter stores a new value and reports it through PropertyHasChanged, and the constructor marks
 * the instance as a child before any property is set.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 废旧材料处理单
    /// </summary>
    [Serializable]
    public class WasteMatQueryItem : BaseInfoBiz<WasteMatQueryItem>
    {
        private string _Code = "";
        private string _UnitName = "";
        private string _CreateUser = "";
        private string _BizDate = "";
        /// <summary>
        /// Stays 0 until a loaded row assigns IsCommit.
        /// </summary>
        private int _IsCommit = 0;

        public WasteMatQueryItem()
        {
            MarkAsChild();
        }

        [PropertyBind("单据", 200, true, 1)]
        public string Code
        {
            get { return _Code; }
            // The inequality check means that assigning the current value again raises no change
            // notice. Every setter below follows the same pattern.
            set { if (_Code != value) { _Code = value; PropertyHasChanged("Code"); } }
        }

        [PropertyBind("单位", 140, true, 2)]
        public string UnitName
        {
            get { return _UnitName; }
            set { if (_UnitName != value) { _UnitName = value; PropertyHasChanged("UnitName"); } }
        }

        [PropertyBind("制单人", 80, true, 3)]
        public string CreateUser
        {
            get { return _CreateUser; }
            set { if (_CreateUser != value) { _CreateUser = value; PropertyHasChanged("CreateUser"); } }
        }

        [PropertyBind("日期", 130, true, 4)]
        public string BizDate
        {
            get { return _BizDate; }
            set { if (_BizDate != value) { _BizDate = value; PropertyHasChanged("BizDate"); } }
        }

        [PropertyBind("已提交", 60, true, 5)]
        public int IsCommit
        {
            get { return _IsCommit; }
            set { if (_IsCommit != value) { _IsCommit = value; PropertyHasChanged("IsCommit"); } }
        }
    }
}
