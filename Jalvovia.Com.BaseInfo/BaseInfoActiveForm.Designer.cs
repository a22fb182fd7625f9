namespace Jalvovia.Com.BaseInfo
{
    partial class BaseInfoActiveForm
    {
        /// <summary>
        /// Features finalization of the class instance. Overridden to dispose
        /// of used resources.
        /// </summary>
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }



        /// <summary>
        /// Collection of the dispatchable items within the current class hierarchy.
        /// </summary>

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private AxBaseInfoActivePrj.AxBaseInfoActiveFormX axBaseInfoActiveFormX1;
        /// <summary>
        /// Defines layout of the current form according to the data in resources.
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInfoActiveForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.axBaseInfoActiveFormX1 = new AxBaseInfoActivePrj.AxBaseInfoActiveFormX();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axBaseInfoActiveFormX1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.axBaseInfoActiveFormX1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(465, 288);
            this.panelControl1.TabIndex = 0;
            // 
            // axBaseInfoActiveFormX1
            // 
            this.axBaseInfoActiveFormX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axBaseInfoActiveFormX1.Location = new System.Drawing.Point(0, 0);
            this.axBaseInfoActiveFormX1.Name = "axBaseInfoActiveFormX1";
            this.axBaseInfoActiveFormX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBaseInfoActiveFormX1.OcxState")));
            this.axBaseInfoActiveFormX1.Size = new System.Drawing.Size(465, 288);
            this.axBaseInfoActiveFormX1.TabIndex = 0;
            // 
            // BaseInfoActiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(465, 288);
            this.Controls.Add(this.panelControl1);
            this.Name = "BaseInfoActiveForm";
            this.Shown += new System.EventHandler(this.BaseInfoActiveForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axBaseInfoActiveFormX1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
