/*
 * Hosts an EisAQInfoListControl as the form's only content, filling the main panel while the
 * condition and title panels are hidden. The constructor gives the control the form's Context and
 * a fixed project id, then runs its query and rebinds it. InitData copies the current Context onto
 * the control again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;

namespace Jalvovia.LeaderAnalysisForm
{
    public class EisInfoListForm : BaseQueryForm
    {
        private System.ComponentModel.IContainer components = null;

        public EisInfoListForm()
        {
            InitializeComponent();

            this.part.Context = this.Context;
            this.part.Parent = this.panel_Main;
            this.part.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part.PrjId = "ECB0367A-E633-4F65-9FF4-F90B12CF64D2";
            // Context and PrjId are assigned before Execute, and Rebind comes after it, so the
            // control binds to the result of this query.
            this.part.Execute();
            this.part.Rebind();
         
            this.panel_Condition.Visible = false;
            this.panel_Title.Visible = false;
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so part already exists when the
        /// constructor configures it.
        /// </summary>
        protected EisAQInfoListControl part = new EisAQInfoListControl();

        /// <summary>
        /// result is fixed at true, so InitData always copies the Context and reports success.
        /// </summary>
        public override bool InitData()
        {
            bool result = true;
          
            if (result)
                this.part.Context = this.Context;
            return result;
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "EisInfoListForm";
        }

    }
}
