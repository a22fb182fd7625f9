/*
 * Builds an input form in code with two read-only header boxes and fourteen editable amount boxes
 * in two columns. Every bound box goes through one BindingSource. Rebind points that source at the
 * current business object and fills the unbound month box from IMonth. ApplyEdit pushes pending
 * box edits back into the object.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 成本测算工资及劳务月投入：表头为工程项目与月份，下面两列录入工资与劳务各项金额
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class StaffWageAndLWCostInPutCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// Shared by all bound boxes; they show nothing until Rebind sets its DataSource.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// Has no data binding, so only Rebind writes its text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_Month;

        public StaffWageAndLWCostInPutCtrl()
        {
            this.bindingSource1 = new BindingSource();
            // Layout is suspended while the controls are added, then resumed without forcing a
            // layout pass.
            this.SuspendLayout();
            // Labels sit at x=12 or 330 and their boxes at x=90 or 408. Amount rows step 30
            // pixels, each box 3 pixels above its label; 人工费 has its label at y=51 and its box at
            // y=48.
            AddLabel("工程项目", 12, 12);
            AddEdit("PrjName", 90, 9, true);
            AddLabel("月份", 330, 12);
            Edit_Month = AddEdit(null, 380, 9, true);
            AddLabel("人工费", 12, 51);
            AddEdit("RGF", 90, 48, false);
            AddLabel("机械人工费", 12, 81);
            AddEdit("JXRGF", 90, 78, false);
            AddLabel("材料人工费", 12, 111);
            AddEdit("CLRGF", 90, 108, false);
            AddLabel("现场管理费", 12, 141);
            AddEdit("XCGLF", 90, 138, false);
            AddLabel("其他", 12, 171);
            AddEdit("QT", 90, 168, false);
            AddLabel("劳务人工费", 12, 201);
            AddEdit("LRGF", 90, 198, false);
            AddLabel("劳务材料费", 12, 231);
            AddEdit("LCLF", 90, 228, false);
            AddLabel("劳务机械费", 330, 51);
            AddEdit("LJXF", 408, 48, false);
            AddLabel("劳务税费", 330, 81);
            AddEdit("LSF", 408, 78, false);
            AddLabel("劳务管理费", 330, 111);
            AddEdit("LGLF", 408, 108, false);
            AddLabel("安全奖罚", 330, 141);
            AddEdit("SafeMoney", 408, 138, false);
            AddLabel("进度奖罚", 330, 171);
            AddEdit("ScheduleMoney", 408, 168, false);
            AddLabel("质量奖罚", 330, 201);
            AddEdit("QualityMoney", 408, 198, false);
            AddLabel("临时费用", 330, 231);
            AddEdit("TempMoney", 408, 228, false);
            this.Name = "StaffWageAndLWCostInPutCtrl";
            this.Size = new System.Drawing.Size(700, 300);
            this.ResumeLayout(false);
        }

        private void AddLabel(string text, int x, int y)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            this.Controls.Add(label);
        }

        /// <summary>
        /// Creates a 200×21 text box at the given point. A null field leaves it unbound; otherwise
        /// its Text is bound to that property with formatting enabled.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit AddEdit(string field, int x, int y, bool readOnly)
        {
            DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();
            edit.Location = new System.Drawing.Point(x, y);
            edit.Size = new System.Drawing.Size(200, 21);
            edit.Properties.ReadOnly = readOnly;
            if (field != null)
                edit.DataBindings.Add(new Binding("Text", this.bindingSource1, field, true));
            this.Controls.Add(edit);
            return edit;
        }

        public override void Rebind()
        {
            base.Rebind();
            // Repointing the shared source updates every bound box at once.
            bindingSource1.DataSource = BizObject;
            // When the object does not implement IMonth, the month box keeps whatever text it had.
            if (BizObject is IMonth)
                Edit_Month.Text = (BizObject as IMonth).DisplayMonth;
        }

        public override void ApplyEdit()
        {
            // Pushes the pending edit from the boxes into the bound object.
            bindingSource1.EndEdit();
        }
    }
}
