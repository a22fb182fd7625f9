// Used by BuildCostPlanModifyInstanceForm: the build cost plan of a project for a month (BuildCostPlanInstanceBiz):
// the project and the month above, and the work package tree with each package's planned cost to enter.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Binds a top panel with project name and month through one BindingSource to the
    /// BuildCostPlanInstanceBiz, and fills the editable package tree below with its PlanList, whose
    /// columns are set up for BuildCostPlanItem. Any change to the bound object reported by the
    /// BindingSource is raised as OnBizDataChanged. ApplyEdit commits the tree first and then the
    /// header.
    /// </summary>
    [ToolboxItem(false)]
    public class BuildCostPlanModifyCtrl : BaseModifyCtrl
    {
        private BindingSource bindingSource1 = new BindingSource();
        private TextEdit Edit_PrjName = new TextEdit();
        private ButtonEdit Edit_Month = new ButtonEdit();
        private ActivityCostListModifyCtrl activityCostListModifyCtrl1 = new ActivityCostListModifyCtrl();

        public BuildCostPlanModifyCtrl()
        {
            PanelControl panel_Top = new PanelControl();
            panel_Top.Dock = DockStyle.Top;
            panel_Top.Height = 46;
            AddEditor(panel_Top, "项目名称", Edit_PrjName, 17, "PrjName");
            Edit_PrjName.Properties.ReadOnly = true;
            AddEditor(panel_Top, "月份", Edit_Month, 330, "DisplayMonth");
            Edit_Month.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            // The month text cannot be typed. Edit_Month_ButtonClick writes the chosen year and
            // month directly into the Biz.
            Edit_Month.Properties.ReadOnly = true;
            Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Edit_Month_ButtonClick);
            activityCostListModifyCtrl1.InitForm(typeof(BuildCostPlanItem));
            activityCostListModifyCtrl1.treeList1.OptionsBehavior.Editable = true;
            activityCostListModifyCtrl1.Dock = DockStyle.Fill;
            bindingSource1.CurrentItemChanged += new EventHandler(bindingSource1_CurrentItemChanged);
            Controls.Add(activityCostListModifyCtrl1);
            // The panel is added after the fill-docked tree, which puts it later in Controls and
            // deeper in the z-order, where WinForms docks first. It therefore takes the top 46
            // pixels and the tree fills the rest.
            Controls.Add(panel_Top);
            Size = new System.Drawing.Size(849, 495);
        }

        /// <summary>
        /// Puts the label at x, y 17, and a 200 x 21 editor 60 pixels to its right at y 14. For
        /// example, the project label sits at x 17 and its editor at x 77.
        /// </summary>
        private void AddEditor(PanelControl panel, string caption, TextEdit editor, int x, string field)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Location = new System.Drawing.Point(x, 17);
            editor.Location = new System.Drawing.Point(x + 60, 14);
            editor.Size = new System.Drawing.Size(200, 21);
            editor.DataBindings.Add(new Binding("Text", bindingSource1, field, true));
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
        }

        public override void Rebind()
        {
            BuildCostPlanInstanceBiz biz = BizObject as BuildCostPlanInstanceBiz;
            // With no Biz the source is bound to an empty string instead of null, and the tree
            // gets a null list.
            bindingSource1.DataSource = biz == null ? (object)"" : biz;
            activityCostListModifyCtrl1.BizObject = biz == null ? null : biz.PlanList;
            activityCostListModifyCtrl1.Rebind();
            base.Rebind();
        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BuildCostPlanInstanceBiz biz = BizObject as BuildCostPlanInstanceBiz;
            // The month dialog opens on the Biz's current year and month.
            FloatForm ff = new FloatForm(sender as Control, new MonthSelectDlg(biz.BizYear, biz.BizMonth));
            if (ff.Execute())
            {
                MonthSelectDlg monthSelect = ff.GridView as MonthSelectDlg;
                biz.BizYear = monthSelect.Year;
                biz.BizMonth = monthSelect.Month;
                // The year and month were set on the Biz directly rather than through the
                // bindings, so the bound editors are refreshed from it here.
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Passes on every change to the bound Biz reported by the BindingSource as this control's
        /// data-changed notification.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        public override void ApplyEdit()
        {
            activityCostListModifyCtrl1.ApplyEdit();
            bindingSource1.EndEdit();
        }
    }
}
