/*
 * Project query form that docks the inspection query control in the right panel of its split
 * container and keeps that control's business object on the current project. A handler on
 * BeforePrjChanged copies the current project's id and name onto the object.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    public class MatInStorageCheckQueryListForm : BasePrjQueryForm
    {
        MatInCheckQueryCtrl part;
        public MatInStorageCheckQueryListForm()
        {
            this.btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // The control is built without a business object. A new one is then assigned and
            // Rebind is called, so the control binds to that object before it is placed in Panel2
            // and filled.
            part = new MatInCheckQueryCtrl();
            part.BizObject = new MatInCheckQueryAndModifyListBiz();
            part.Rebind();
            part.Parent = splitContainer.Panel2;
            part.Dock = DockStyle.Fill;
            // The handler is attached to the base form's BeforePrjChanged event.
            base.BeforePrjChanged += new EventHandler(MatInCheckQueryCtrl_PrjChanged);
            // With KeyPreview on, the form receives key events before the focused control does.
            this.KeyPreview = true;
        }
        /// <summary>
        /// The business object must implement IPrj. It receives the id and name of
        /// Context.CurrPrjInfo.
        /// </summary>
        void MatInCheckQueryCtrl_PrjChanged(object sender, EventArgs e)
        {
            (part.BizObject as IPrj).PrjId = this.Context.CurrPrjInfo.Id;
            (part.BizObject as IPrj).PrjName = this.Context.CurrPrjInfo.Name;
        }
    }
}
