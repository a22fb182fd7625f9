/*
 * Sets up a query list form for rental material wastebook details. It creates the biz object,
 * hands it to a query control and docks that control inside the base form's Panel2.
 */
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageBiz.Query;

namespace Jalvovia.MatManageForm
{
    public class RentWastebookDetailQueryListForm : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        protected override void Dispose(bool disposing)
        {
            // Frees the container only on an explicit dispose, and only if one was made.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        private System.ComponentModel.IContainer components = null;

        public RentWastebookDetailQueryListForm()
        {
            BizObject = new RentMatWastebookDetailQueryListBiz();
            // The control gets the same biz object the form holds, so both work on one instance.
            Ctrl = new RentWastebookDetailQueryListCtrl(BizObject);
            // Parenting to Panel2 before docking with Fill makes the control fill that panel.
            Ctrl.Parent = base.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
