/*
 * Prepares a list form that, after a department is chosen, shows a tree of projects and
 * departments for it. Each time a tree node gets focus, the form reloads the instances for that
 * project and the current function. Only instances created by the current user are kept. Clearing
 * the tree selection empties the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.Dlg.SelectPrjDlg;

namespace Jalvovia.BaseBizForm
{
    public class SelfInstanceWithDeptQueryListForm : CorpInstanceQueryListForm
    {
        /// <summary>
        /// Kept as a field so that BuildingPrjFocusedNodeChanged can read its Current item.
        /// </summary>
        protected SelectBuildingPrjAndDeptControl BuildingPrjAndDeptControl ;
        public override bool InitForm()
        {
        	bool deptSelected = SelectDept();
            if (deptSelected)
            {
                BuildingPrjAndDeptControl = new SelectBuildingPrjAndDeptControl(Context.CurrDeptInfo.Id);
                BuildingPrjAndDeptControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjAndDeptControl.Parent = splitContainerControl1.Panel1;
                BuildingPrjAndDeptControl.Dock = DockStyle.Fill;
                // When the tree holds one item or none, the left panel is collapsed.
                if (BuildingPrjAndDeptControl.BizObject.Count <= 1)
                {
                    splitContainerControl1.Panel1Collapsed = true;
                }
                RefreshData();
            }
            SetActionState();
            return deptSelected;
        }
        /// <summary>
        /// Loads every instance for the current project and function, then drops those whose
        /// CreateUser differs from the current user's Name. Example: with items created by A, B and
        /// A, and current user A, two remain.
        /// </summary>
        protected override bool DoRefreshData()
        {
        	EditBizObject = AllInstanceModifyListBiz.GetByPrjIdAndFunId(Context.CurrPrjInfo.Id, Context.CurrFunction.Id);        	
            // Iterating a clone lets items be removed from EditBizObject by Id without changing
            // the sequence being enumerated.
            AllInstanceModifyListBiz forDel = (AllInstanceModifyListBiz) EditBizObject.Clone();      	
            foreach (InstanceItem item in forDel)
            {
                if (item.CreateUser != Context.CurrUserInfo.Name) EditBizObject.Remove(item.Id);
            }
            return true;         
        }
        protected override void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (BuildingPrjAndDeptControl.Current != null)
            {
                Context.CurrPrjInfo = BuildingPrjAndDeptControl.Current;
                ThreadWaitForm fm = null;
                try
                {
                    // The wait form is shown during loading and closed in finally. Any exception
                    // from RefreshData is discarded.
                    fm = ThreadWaitForm.GetInstance("正在加载数据...");
                    RefreshData();
                }
                catch
                {
                }
                finally
                {
                    if (fm != null) fm.EndWaitForm();
                }
            }
            else
            {
                // With no tree item focused, the list's data source is replaced so that the grid
                // shows no rows.
                EditbindingSource.DataSource = "";
            }
        }
    }
}
