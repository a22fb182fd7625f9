/*
 * Dialog for creating or editing a task. The caller sets BizObject, then calls Rebind to fill the
 * boxes. On OK the typed values are copied back onto BizObject. In create mode the task is saved
 * here; in edit mode saving is left to the caller.
 */
using System;
using System.Windows.Forms;
using Jalvovia.TaskManageBiz;

namespace Jalvovia.TaskManageForm.TaskDicInfo
{
    /// <summary>
    /// 任务的新建或修改窗口：新建时确定即保存；修改时确定把输入写回 BizObject，由调用者保存
    /// </summary>
    public class TaskDataForm : DevExpress.XtraEditors.XtraForm
    {
        private bool _IsEdit;
        private TaskInfoEx _BizObject;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelZJCode;
        private DevExpress.XtraEditors.LabelControl labelContent;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtZJCode;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// isEdit 为 true 时是修改窗口，false 时是新建窗口
        /// </summary>
        public TaskDataForm(bool isEdit)
        {
            // Kept so btnOK_Click knows whether to save.
            _IsEdit = isEdit;
            InitializeComponent();
            this.Text = isEdit ? "修改任务" : "新建任务";
        }

        /// <summary>
        /// 编辑的任务
        /// </summary>
        public TaskInfoEx BizObject
        {
            get { return _BizObject; }
            set { _BizObject = value; }
        }

        /// <summary>
        /// 把任务显示到输入框
        /// </summary>
        public void Rebind()
        {
            // BizObject must be set before this call; the boxes are filled from it.
            txtCode.Text = BizObject.Code;
            txtName.Text = BizObject.Name;
            txtZJCode.Text = BizObject.ZJCode;
            txtContent.Text = BizObject.TaskContent;
        }

        /// <summary>
        /// The OK button has no DialogResult of its own, so the dialog closes only when this
        /// handler reaches its last line. If the save throws, the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            BizObject.Code = txtCode.Text;
            BizObject.Name = txtName.Text;
            BizObject.ZJCode = txtZJCode.Text;
            BizObject.TaskContent = txtContent.Text;
            if (!_IsEdit)
            {
                // Ends the edit first so that Save can run on the object.
                BizObject.ApplyEdit();
                // Save returns the saved object, so it is stored back; after OK the caller must
                // read BizObject, not an older reference.
                BizObject = BizObject.Save();
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelZJCode = new DevExpress.XtraEditors.LabelControl();
            this.labelContent = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtZJCode = new DevExpress.XtraEditors.TextEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(20, 23);
            this.labelCode.Name = "labelCode";
            this.labelCode.Text = "编码";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(90, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(250, 21);
            this.txtCode.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(20, 53);
            this.labelName.Name = "labelName";
            this.labelName.Text = "名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(90, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            // 
            // labelZJCode
            // 
            this.labelZJCode.Location = new System.Drawing.Point(20, 83);
            this.labelZJCode.Name = "labelZJCode";
            this.labelZJCode.Text = "助记码";
            // 
            // txtZJCode
            // 
            this.txtZJCode.Location = new System.Drawing.Point(90, 80);
            this.txtZJCode.Name = "txtZJCode";
            this.txtZJCode.Size = new System.Drawing.Size(250, 21);
            this.txtZJCode.TabIndex = 2;
            // 
            // labelContent
            // 
            this.labelContent.Location = new System.Drawing.Point(20, 113);
            this.labelContent.Name = "labelContent";
            this.labelContent.Text = "任务内容";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(90, 110);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(250, 80);
            this.txtContent.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(170, 205);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // TaskDataForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 245);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelZJCode);
            this.Controls.Add(this.txtZJCode);
            this.Controls.Add(this.labelContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDataForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
