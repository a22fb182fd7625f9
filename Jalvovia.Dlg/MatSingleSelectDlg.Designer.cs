namespace Jalvovia.Dlg
{
    partial class MatSingleSelectDlg
    {
        private DevExpress.XtraEditors.PanelControl Panel_Title;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        private DevExpress.XtraEditors.SplitContainerControl Container1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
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
            this.Panel_Title.Controls.Add(this.btCancel);
            this.Panel_Title.Controls.Add(this.btOk);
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
            this.checkEdit1.ToolTip = "选中系统总是从数据库中加载数据";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(685, 8);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "取消(&C)";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(604, 8);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(12, 5);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::Jalvovia.Dlg.Properties.Resources.find7, (DevExpress.Utils.SuperToolTip)null)});
            this.Edit_Filter.Size = new System.Drawing.Size(183, 22);
            this.Edit_Filter.TabIndex = 0;
            this.Edit_Filter.ToolTip = "输入材料名称或编码可模糊查询";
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
            // MatSingleSelectDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 476);
            this.Controls.Add(this.Container1);
            this.Controls.Add(this.Panel_Title);
            this.Name = "MatSingleSelectDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "材料选择";
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Title)).EndInit();
            this.Panel_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).EndInit();
            this.Container1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
