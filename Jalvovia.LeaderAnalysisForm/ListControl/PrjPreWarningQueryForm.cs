/*
 * A leader-analysis form whose designer setup resizes the inherited tabs, sets the title font and
 * client size, and hooks PrjChanged. When the project changes, the handler pushes the form's PrjId
 * into Ctrl. It re-executes Ctrl only when that id differs.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;

namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    public class PrjPreWarningQueryForm : BaseLeaderAnalysisForm
    {
        protected BaseLeaderAnalysisControl Ctrl;

        private System.ComponentModel.IContainer components = null;
 
        public PrjPreWarningQueryForm()
        {
            InitializeComponent();
        }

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
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_PrjList)).BeginInit();
            this.TabControl_PrjList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).BeginInit();
            this.Container1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Building
            // 
            this.Tab_Building.Size = new System.Drawing.Size(182, 342);
            // 
            // tab_Finished
            // 
            this.tab_Finished.Size = new System.Drawing.Size(182, 341);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            // 
            // PrjPreWarningQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(913, 423);
            this.Name = "PrjPreWarningQueryForm";
            this.PrjChanged += new System.EventHandler(this.PrjPreWarningQueryForm_PrjChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_PrjList)).EndInit();
            this.TabControl_PrjList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).EndInit();
            this.Container1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void PrjPreWarningQueryForm_PrjChanged(object sender, EventArgs e)
        {
            // Comparing the ids first avoids re-running the query when the same project is chosen
            // again.
            if (Ctrl.PrjId != this.PrjId)
            {
                Ctrl.PrjId = this.PrjId;
                Ctrl.Execute();
            }
        }
    }
}
