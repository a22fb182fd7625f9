namespace Jalvovia.CostAndPreBalanceForm
{
    partial class BinfProjectAmountListFormEx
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.Container1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Title)).BeginInit();
            this.Panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).BeginInit();
            this.Container1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Title
            // 
            this.Panel_Title.Controls.Add(this.checkEdit1);
            this.Panel_Title.Controls.Add(this.Edit_Filter);
            this.Panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Title.Location = new System.Drawing.Point(0, 0);
            this.Panel_Title.Name = "Panel_Title";
            this.Panel_Title.Size = new System.Drawing.Size(781, 37);
            this.Panel_Title.TabIndex = 0;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(223, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "刷新";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 3;
            this.checkEdit1.ToolTip = "选中,系统总是从数据库中加载数据";
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(12, 5);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::Jalvovia.CostAndPreBalanceForm.Properties.Resources.find7, null)});
            this.Edit_Filter.Size = new System.Drawing.Size(183, 22);
            this.Edit_Filter.TabIndex = 0;
            this.Edit_Filter.ToolTip = "输入名称或编码可模糊查询";
            this.Edit_Filter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Filter_ButtonClick);
            this.Edit_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edit_Filter_KeyDown);
            // 
            // Container1
            // 
            this.Container1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container1.Location = new System.Drawing.Point(0, 37);
            this.Container1.Name = "Container1";
            this.Container1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Container1.Panel1.Text = "Panel1";
            this.Container1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Container1.Panel2.Text = "Panel2";
            this.Container1.Size = new System.Drawing.Size(781, 439);
            this.Container1.SplitterPosition = 191;
            this.Container1.TabIndex = 1;
            this.Container1.Text = "splitContainerControl1";
            // 
            // BinfProjectAmountListFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 476);
            this.Controls.Add(this.Container1);
            this.Controls.Add(this.Panel_Title);
            this.FormCaption = "工程量清单";
            this.Name = "BinfProjectAmountListFormEx";
            this.Text = "工程量清单";
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Title)).EndInit();
            this.Panel_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).EndInit();
            this.Container1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected DevExpress.XtraEditors.PanelControl Panel_Title;
        protected DevExpress.XtraEditors.SplitContainerControl Container1;

        private DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
