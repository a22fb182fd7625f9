namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    partial class LeadPrjQueryListControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LeadPrj_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.PrjQueryListTreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.LeadPrj_groupControl)).BeginInit();
            this.LeadPrj_groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrjQueryListTreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // LeadPrj_groupControl
            // 
            this.LeadPrj_groupControl.Controls.Add(this.PrjQueryListTreeList);
            this.LeadPrj_groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeadPrj_groupControl.Location = new System.Drawing.Point(0, 0);
            this.LeadPrj_groupControl.Name = "LeadPrj_groupControl";
            this.LeadPrj_groupControl.Size = new System.Drawing.Size(470, 293);
            this.LeadPrj_groupControl.TabIndex = 3;
            this.LeadPrj_groupControl.Text = "项目基本信息";
            this.LeadPrj_groupControl.DoubleClick += new System.EventHandler(this.LeadPrj_groupControl_DoubleClick);
            // 
            // PrjQueryListTreeList
            // 
            this.PrjQueryListTreeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PrjQueryListTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrjQueryListTreeList.Location = new System.Drawing.Point(2, 21);
            this.PrjQueryListTreeList.Name = "PrjQueryListTreeList";
            this.PrjQueryListTreeList.OptionsView.AutoWidth = false;
            this.PrjQueryListTreeList.Size = new System.Drawing.Size(466, 270);
            this.PrjQueryListTreeList.TabIndex = 3;

            // 
            // LeadPrjQueryListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LeadPrj_groupControl);
            this.Name = "LeadPrjQueryListControl";
            ((System.ComponentModel.ISupportInitialize)(this.LeadPrj_groupControl)).EndInit();
            this.LeadPrj_groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrjQueryListTreeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl LeadPrj_groupControl;
        public DevExpress.XtraTreeList.TreeList PrjQueryListTreeList;
    }
}
