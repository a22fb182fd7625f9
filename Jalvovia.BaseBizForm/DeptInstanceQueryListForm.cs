/*
 * Prepares a department-scoped list form. It loads the department infos for the current function
 * and asks for a department. If one is chosen, it docks a project tree for it in the left panel
 * and loads data.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.Dlg.SelectPrjDlg;

namespace Jalvovia.BaseBizForm
{
    public class DeptInstanceQueryListForm : CorpInstanceQueryListForm
    {
        public override bool InitForm()
        {
            Context.CurrDeptInfos = SelectDeptInfos.GetSelectAllDeptInfos(Context.CurrFunction.Id);
            bool deptSelected = SelectDept();
            if (deptSelected)
            {
                BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                BuildingPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjControl.Parent = splitContainerControl1.Panel1;
                BuildingPrjControl.Dock = DockStyle.Fill;
                // When the tree holds one item or none, the left panel is collapsed and the list
                // takes the full width.
                if (BuildingPrjControl.BizObject.Count <= 1)
                {
                    splitContainerControl1.Panel1Collapsed = true;
                }
                RefreshData();
            }
            // Action states are updated even when no department was chosen. The return value tells
            // the caller whether initialisation went ahead.
            SetActionState();
            return deptSelected;
        }
    }
}
