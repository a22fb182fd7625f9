namespace Jalvovia.FoundationForm.CostSubject
{
    partial class CostSubjectEditForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ( (System.ComponentModel.ISupportInitialize)( this.txtName.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtCode.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtMemo.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point( 3, 15 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 79, 14 );
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "成本科目名称*";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point( 3, 43 );
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size( 79, 14 );
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "成本科目编码*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point( 58, 121 );
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size( 24, 14 );
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "备注";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point( 88, 12 );
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size( 216, 21 );
            this.txtName.TabIndex = 3;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point( 89, 43 );
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size( 215, 21 );
            this.txtCode.TabIndex = 4;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point( 89, 76 );
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size( 215, 96 );
            this.txtMemo.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSave.Location = new System.Drawing.Point( 136, 181 );
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size( 75, 23 );
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler( this.btnSave_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCancel.Location = new System.Drawing.Point( 229, 181 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
            // 
            // CostSubjectEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 324, 217 );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnSave );
            this.Controls.Add( this.txtMemo );
            this.Controls.Add( this.txtCode );
            this.Controls.Add( this.txtName );
            this.Controls.Add( this.labelControl3 );
            this.Controls.Add( this.labelControl2 );
            this.Controls.Add( this.labelControl1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CostSubjectEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "成本科目编辑";
            ( (System.ComponentModel.ISupportInitialize)( this.txtName.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtCode.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtMemo.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
