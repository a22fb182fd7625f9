namespace Jalvovia.BaseForm
{
    partial class FlowForm<T>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bt_Attach;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowForm<T>));
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bt_Attach = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Size = new System.Drawing.Size(653, 0);
            this.panel_Condition.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Location = new System.Drawing.Point(0, 77);
            this.panel_Main.Size = new System.Drawing.Size(653, 288);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(290, 9);
            this.label_Title.Size = new System.Drawing.Size(168, 22);
            this.label_Title.Text = "实例表单界面基类";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "附件";
            this.barButtonItem1.Glyph = global::Jalvovia.BaseForm.Properties.Resources.附件;
            this.barButtonItem1.Id = 15;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 16;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // bt_Attach
            // 
            this.bt_Attach.Caption = "附件";
            this.bt_Attach.Glyph = global::Jalvovia.BaseForm.Properties.Resources.附件;
            this.bt_Attach.Id = 15;
            this.bt_Attach.Name = "bt_Attach";
            this.bt_Attach.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 15;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "附件";
            this.barButtonItem5.Glyph = global::Jalvovia.BaseForm.Properties.Resources.附件;
            this.barButtonItem5.Id = 15;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // FlowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.Name = "FlowForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "实例表单界面基类";
            this.Load += new System.EventHandler(this.FlowForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlowForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
