namespace Jalvovia.BaseBizForm
{
    partial class TraceFloatForm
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
            this.SuspendLayout();
            // 
            // TraceFloatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 485);
            this.Name = "TraceFloatForm";
            this.Text = "TraceFloatForm";
            this.Load += new System.EventHandler(this.TraceFloatForm_Load);
            this.ResumeLayout(false);
        }
    }
}
