// TechResultRegisterCtrl, the part that TechResultRegisterFlowForm hosts for a TechResultRegisterInstanceBiz
// record. Edits the fields that the record writes to KJ_TechResultRegisterList.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;

namespace Jalvovia.ProjectManageForm.UserCtrl
{
    /// <summary>
    /// 科技成果登记
    /// </summary>
    [ToolboxItem(false)]
    public class TechResultRegisterCtrl : BaseModifyCtrl
    {
        private System.ComponentModel.IContainer components = null;
        private BindingSource bindingSource1;

        public TechResultRegisterCtrl()
        {
            // bindingSource1 is created before the AddEditor calls in InitializeComponent, because
            // each call binds its editor to it.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new BindingSource(this.components);
            this.SuspendLayout();
            AddEditor(0, "项目", new TextEdit(), "PrjName", true);
            AddEditor(1, "编号", new TextEdit(), "Code", false);
            ComboBoxEdit classEdit = new ComboBoxEdit();
            classEdit.Properties.Items.AddRange(new object[] { "论文", "专利", "工法", "科技进步奖", "QC成果" });
            AddEditor(2, "成果类别", classEdit, "Class", false);
            AddEditor(3, "成果子类", new TextEdit(), "SubClass", false);
            AddEditor(4, "成果日期", new DateEdit(), "BizDate", false);
            AddEditor(5, "登记日期", new DateEdit(), "ReportDate", false);
            AddEditor(6, "备注", new MemoEdit(), "Memo", false);
            this.Name = "TechResultRegisterCtrl";
            this.Size = new System.Drawing.Size(480, 300);
            this.ResumeLayout(false);
        }

        private void AddEditor(int row, string caption, BaseEdit editor, string field, bool readOnly)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            // Rows are 30 pixels apart, and each editor sits 3 pixels above its label to line up
            // with the text. For row 3, the label's top is 12 + 90 = 102 and the editor's is 99.
            label.Location = new System.Drawing.Point(12, 12 + row * 30);
            label.Size = new System.Drawing.Size(70, 20);
            editor.Name = "Edit_" + field;
            editor.Location = new System.Drawing.Point(90, 9 + row * 30);
            // Row 6 holds the memo and gets 60 pixels of height. It is the last row, so the extra
            // height does not overlap another editor.
            editor.Size = new System.Drawing.Size(320, row == 6 ? 60 : 21);
            editor.Properties.ReadOnly = readOnly;
            editor.DataBindings.Add(new Binding("EditValue", this.bindingSource1, field, true));
            this.Controls.Add(label);
            this.Controls.Add(editor);
        }

        public override void Rebind()
        {
            // With no record, the source is bound to an empty string, which clears every editor.
            if (this.BizObject == null)
                this.bindingSource1.DataSource = "";
            else
                this.bindingSource1.DataSource = this.BizObject;
        }

        public override void ApplyEdit()
        {
            // Pushes any pending editor value into the record, so the save that follows includes
            // the last field edited.
            this.bindingSource1.EndEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
