/*
 * Dialog for entering a new category's name, code and mnemonic code. OK and Cancel close it
 * through their DialogResult, and Enter and Esc map to them. The caller reads the three read-only
 * properties after OK.
 */
using System;
using System.Windows.Forms;

namespace Jalvovia.TaskManageForm
{
    /// <summary>
    /// 新建任务分类：输入名称、编码和助记码
    /// </summary>
    public class ResourceDicForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.LabelControl labelZJCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtZJCode;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public ResourceDicForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string NewName
        {
            // Returns the text as typed, or an empty string if left blank; the form does not check
            // the input.
            get { return txtName.Text; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string NewCode
        {
            get { return txtCode.Text; }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        public string ZJCode
        {
            get { return txtZJCode.Text; }
        }

        private void InitializeComponent()
        {
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.labelZJCode = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtZJCode = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(20, 23);
            this.labelName.Name = "labelName";
            this.labelName.Text = "名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(80, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.txtName.TabIndex = 0;
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(20, 53);
            this.labelCode.Name = "labelCode";
            this.labelCode.Text = "编码";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(80, 50);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 21);
            this.txtCode.TabIndex = 1;
            // 
            // labelZJCode
            // 
            this.labelZJCode.Location = new System.Drawing.Point(20, 83);
            this.labelZJCode.Name = "labelZJCode";
            this.labelZJCode.Text = "助记码";
            // 
            // txtZJCode
            // 
            this.txtZJCode.Location = new System.Drawing.Point(80, 80);
            this.txtZJCode.Name = "txtZJCode";
            this.txtZJCode.Size = new System.Drawing.Size(200, 21);
            this.txtZJCode.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(110, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // ResourceDicForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.labelZJCode);
            this.Controls.Add(this.txtZJCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResourceDicForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "任务分类";
            this.ResumeLayout(false);
        }
    }
}
