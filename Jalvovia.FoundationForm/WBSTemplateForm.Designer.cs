namespace Jalvovia.FoundationForm
{
    partial class WBSTemplateForm
    {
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
            this.components= new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WBSTemplateForm));
            this.splitContainerControl1 = new Jalvovia.BaseForm.SplitContainerEx();

            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 67);
            this.panel_Title.Size = new System.Drawing.Size(685, 39);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 106);
            this.panel_Condition.Size = new System.Drawing.Size(685, 40);
            this.panel_Condition.Visible = false;
            this.panel_Main.Appearance.BackColor  = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.splitContainerControl1);
            this.panel_Main.Location = new System.Drawing.Point(0, 146);
            this.panel_Main.Size = new System.Drawing.Size(685, 306);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(274, 8);
            this.label_Title.Size = new System.Drawing.Size(144, 22);
            this.label_Title.Text = "DictionaryForm";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(681, 302);
            this.splitContainerControl1.SplitterDistance = 170;
            this.splitContainerControl1.SplitterWidth = 6;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // WBSTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 452);
            this.FormCaption = "DictionaryForm";
            this.Name = "WBSTemplateForm";
            this.Text = "DictionaryForm";
            this.Shown += new System.EventHandler(this.PrjWBSForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Jalvovia.BaseForm.SplitContainerEx splitContainerControl1;
        private Jalvovia.Dlg.TreeEditCtl<Jalvovia.FoundationBiz.DictionaryDirInfos, Jalvovia.FoundationBiz.DictionaryDirInfo> dictDir;
        private PrjWBSDivideCtl PrjWBSCtl;
        private System.Windows.Forms.ToolStripMenuItem menuImportFromPrj;
        private System.Windows.Forms.ToolStripMenuItem menuImportFromTemplate;
        private System.Windows.Forms.ToolStripMenuItem menuItemDeleteAll;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
       
    }
}
