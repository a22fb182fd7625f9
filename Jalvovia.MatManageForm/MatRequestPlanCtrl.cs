/*
 * Edits a material requirement plan. The constructors add lister, auditor and person-in-charge
 * fields to the bottom panel, and Rebind binds them to the bill's Lister, Auditor and Manager
 * properties after the base bindings. Unlike the issue bills, neither constructor sets a selection
 * flag.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料需用计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestPlanCtrl : BaseMatBillWinControl
    {
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit Edit_Lister;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.TextEdit Edit_Auditor;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit Edit_Manager;

        public MatRequestPlanCtrl()
        {
            AddFields();
        }

        public MatRequestPlanCtrl(object obj)
            : base(obj)
        {
            AddFields();
            // Comes after AddFields so the three new edits exist when Rebind binds them.
            Rebind();
        }

        /// <summary>
        /// The bottom row uses three columns with labels at x 8, 248 and 488 and edits 64 px to
        /// their right (72, 312, 552). Each edit is 160 px wide, so the first ends at 232, 16 px
        /// before the next label.
        /// </summary>
        private void AddFields()
        {
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl13.Text = "编制";
            labelControl13.Location = new System.Drawing.Point(8, 65);
            panel_Bottom.Controls.Add(labelControl13);
            Edit_Lister = new DevExpress.XtraEditors.TextEdit();
            Edit_Lister.Location = new System.Drawing.Point(72, 62);
            Edit_Lister.Size = new System.Drawing.Size(160, 21);
            panel_Bottom.Controls.Add(Edit_Lister);
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl14.Text = "审核";
            labelControl14.Location = new System.Drawing.Point(248, 65);
            panel_Bottom.Controls.Add(labelControl14);
            Edit_Auditor = new DevExpress.XtraEditors.TextEdit();
            Edit_Auditor.Location = new System.Drawing.Point(312, 62);
            Edit_Auditor.Size = new System.Drawing.Size(160, 21);
            panel_Bottom.Controls.Add(Edit_Auditor);
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl15.Text = "负责人";
            labelControl15.Location = new System.Drawing.Point(488, 65);
            panel_Bottom.Controls.Add(labelControl15);
            Edit_Manager = new DevExpress.XtraEditors.TextEdit();
            Edit_Manager.Location = new System.Drawing.Point(552, 62);
            Edit_Manager.Size = new System.Drawing.Size(160, 21);
            panel_Bottom.Controls.Add(Edit_Manager);
        }

        public override void Rebind()
        {
            base.Rebind();
            // labelControl13 stands in for all six new controls: it is null until AddFields runs,
            // so a Rebind reached earlier binds only the base fields.
            if (labelControl13 != null && BizObject != null)
            {
                BindEdit(Edit_Lister, "Lister");
                BindEdit(Edit_Auditor, "Auditor");
                BindEdit(Edit_Manager, "Manager");
            }
        }
    }
}
