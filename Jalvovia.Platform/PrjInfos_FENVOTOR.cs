/*
 * Turns a department list into rows for a project picker. Each row carries Id, Code, Name and the
 * name of its parent unit, shown in an extra bound column.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.Platform
{
    /// <summary>
    /// 工程选择表格的一行：编码、名称和所属单位
    /// </summary>
    [Serializable]
    public class DeptInfo_FENVOTOR : CustomCodeInfo<DeptInfo_FENVOTOR>
    {
        private string _PName = "";

        [PropertyBind("所属单位", 160, true, 2)]
        public string PName
        {
            get { return _PName; }
            set { _PName = value; }
        }
    }

    /// <summary>
    /// 把有权限的部门列表转成工程选择表格的行(所属单位为 Wbs 上级的名称)
    /// </summary>
    [Serializable]
    public class PrjInfos_FENVOTOR : ReadOnlyListBase<PrjInfos_FENVOTOR, DeptInfo_FENVOTOR>
    {
        public PrjInfos_FENVOTOR()
        {
        }

        public PrjInfos_FENVOTOR Get(SelectDeptInfos depts)
        {
            // The result is a new list, and the instance Get is called on is left unchanged.
            PrjInfos_FENVOTOR list = new PrjInfos_FENVOTOR();
            list.IsReadOnly = false;
            foreach (DeptInfo dept in depts)
            {
                DeptInfo_FENVOTOR item = new DeptInfo_FENVOTOR();
                item.Id = dept.Id;
                item.Code = dept.Code;
                item.Name = dept.Name;
                // The parent is the first department in the same list whose Wbs equals this one's
                // Pwbs, so Pwbs "01" picks the row with Wbs "01". If the parent is not in the
                // list, PName stays "". This is a full scan for each department.
                foreach (DeptInfo p in depts)
                {
                    if (p.Wbs == dept.Pwbs)
                    {
                        item.PName = p.Name;
                        break;
                    }
                }
                list.Add(item);
            }
            list.IsReadOnly = true;
            return list;
        }
    }
}
