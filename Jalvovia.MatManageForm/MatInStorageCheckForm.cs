/*
 * Flow form over the inspection query-and-modify business object, which shows its toolbar commands
 * and decides when printing and modifying are allowed. The constructor makes five toolbar buttons
 * always visible and then adds a query control bound to BizObject.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料验收单界面
    /// </summary>
    public class MatInStorageCheckForm : Jalvovia.BaseBizForm.CustomFlowForm<MatInCheckQueryAndModifyListBiz>
    {
        MatInCheckQueryCtrl part;
        public MatInStorageCheckForm()
        {
            this.btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new MatInCheckQueryCtrl(BizObject);
            AddWinPart(part);
        }

        public override bool CanPrint()
        {
            // The report template is found by this form's full type name in the report folder
            // under the startup path, for example
            // StartupPath\report\Jalvovia.MatManageForm.MatInStorageCheckForm.Repx.
            String fn = Application.StartupPath
                + @"\report\"
                + this.GetType().FullName
                + ".Repx";
            // Printing needs a business object, at least one result row and that template file.
            // The null check comes first, so ResultList is never read on a missing object.
            return BizObject != null
                && BizObject.ResultList.Count > 0
                && System.IO.File.Exists(fn);
        }
        public override bool CanModify()
        {
            // Modify is allowed only when the form is not read-only and the function node's limits
            // permit it.
            return !this.ReadOnly && MyFunNodeLimited.CanModify;
        }
    }
}
