/*
 * Re-declares the properties of ProjectDocQueryItem so that each one can carry its own
 * PropertyBind attribute, which takes a caption, a number, a flag and a second number. Except for
 * UnitActivityName, every override only forwards to the base getter and setter, so the values stay
 * stored in the base. ProjectDocList is a sub-list typed on ProjectDocItem, not on this class, and
 * adds no members of its own.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.BizSelect;
using System.Data.SqlClient;
using Csla.Data;
namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 工程文件项－包含该项目下工程文件列表的子项
    /// </summary>
    [Serializable]
    public class ProjectDocItem_OBVANOR : ProjectDocQueryItem
    {

        [PropertyBind("编制日期", 120, true, 8)]
        public override  SmartDate BizDate
        {
            get
            {
                return base.BizDate;
            }
            set
            {
                base.BizDate = value;
            }
        }
        [PropertyBind("盒号", 100, true, 1)]
        public override  string BoxNo
        {
            get
            {
                return base.BoxNo;
            }
            set
            {
                base.BoxNo = value;
            }
        }
        [PropertyBind("份数", 80, true, 7)]
        public override  int DocAmount
        {
            get
            {
                return base.DocAmount;
            }
            set
            {
                base.DocAmount = value;
            }
        }
        /// <summary>
        /// Backing store used only by this type's UnitActivityName. The override never reads or
        /// writes base.UnitActivityName, so a value held by the base is not seen through this
        /// property, and a value set here does not reach the base.
        /// </summary>
        private String _UnitActivityName;
        [PropertyBind("所属分部", 120, true, 3)]
        public override  string UnitActivityName
        {
            get
            {
               // Returns null until something is assigned, because the String field has no
               // initialiser.
               return _UnitActivityName;
            }
            set
            {
               _UnitActivityName=value;
            }
        }
        [PropertyBind("资料分类", 140, true, 3)]
        public override  string DocClass
        {
            get
            {
                return base.DocClass;
            }
            set
            {
                base.DocClass = value;
            }
        }
        [PropertyBind("编号", 100, true, 2)]
        public override  string DocCode
        {
            get
            {
                return base.DocCode;
            }
            set
            {
                base.DocCode = value;
            }
        }
        [PropertyBind("资料内容", 120, true, 6)]
        public override  string DocContent
        {
            get
            {
                return base.DocContent;
            }
            set
            {
                base.DocContent = value;
            }
        }
        /// <summary>
        /// The Summary attribute asks for a count over this column, with {0} as the placeholder in
        /// its format string.
        /// </summary>
        [PropertyBind("资料名称", 120, true, 5)]
        [Summary(SummaryType.Count, "{0}条")]
        public override  string DocName
        {
            get
            {
                return base.DocName;
            }
            set
            {
                base.DocName = value;
            }
        }
        [PropertyBind("附件", 60, true, 9)]
        public override int FilesCount
        {
            get
            {
                return base.FilesCount;
            }
            set
            {
                base.FilesCount = value;
            }
        }
        [PropertyBind("备注", 120, true, 8)]
        public override  string Memo
        {
            get
            {
                return base.Memo;
            }
            set
            {
                base.Memo = value;
            }
        }
        /// <summary>
        /// Forwards to the base like the other overrides, but it is the only property in this class
        /// without a PropertyBind attribute.
        /// </summary>
        public override string Specialty
        {
            get
            {
                return base.Specialty;
            }
            set
            {
                base.Specialty = value;
            }
        }

    }
    

    /// <summary>
    /// 项目工程文件的列表集合
    /// </summary>
    [Serializable]
    public class ProjectDocList : BaseSubListBiz<ProjectDocList, ProjectDocItem>
    {
    }
}
