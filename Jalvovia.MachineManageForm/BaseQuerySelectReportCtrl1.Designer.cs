namespace Jalvovia.MachineManageForm
{
    partial class BaseQuerySelectReportCtrl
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
            this.components = new System.ComponentModel.Container();
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.periodSelectCtrl1 = new Jalvovia.BaseBizForm.PeriodSelectCtrl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.comboBoxEdit1);
            this.panel_Condition.Controls.Add(this.periodSelectCtrl1);
            this.panel_Condition.Controls.Add(this.btnExport);
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Controls.Add(this.Edit_Filter);
            this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(833, 38);
            this.panel_Condition.TabIndex = 2;
            this.panel_Condition.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Condition_Paint);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit1.Location = new System.Drawing.Point(670, 8);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(134, 21);
            this.comboBoxEdit1.TabIndex = 32;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            this.comboBoxEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxEdit1_KeyDown);
            // 
            // periodSelectCtrl1
            // 
            this.periodSelectCtrl1.BizObject = null;
            this.periodSelectCtrl1.Location = new System.Drawing.Point(5, 5);
            this.periodSelectCtrl1.MaximumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.MinimumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.Name = "periodSelectCtrl1";
            this.periodSelectCtrl1.Size = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.TabIndex = 30;
            this.periodSelectCtrl1.Load += new System.EventHandler(this.periodSelectCtrl1_Load);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(576, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 28;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(308, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "模糊检索";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(495, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 26;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(362, 8);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(127, 21);
            this.Edit_Filter.TabIndex = 1;
            this.Edit_Filter.ToolTip = "输入设备名称或编码可模糊查询";
            this.Edit_Filter.EditValueChanged += new System.EventHandler(this.Edit_Filter_EditValueChanged);
            // 
            // panel_Main
            // 
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 38);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(833, 382);
            this.panel_Main.TabIndex = 3;
            this.panel_Main.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Main_Paint);
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // BaseQuerySelectReportCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Name = "BaseQuerySelectReportCtrl";
            this.Size = new System.Drawing.Size(833, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_Condition;
        private DevExpress.XtraEditors.PanelControl panel_Main;
        private DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        private DevExpress.XtraEditors.SimpleButton btOk;
        public  DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Jalvovia.BaseBizForm.PeriodSelectCtrl periodSelectCtrl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    }
}
