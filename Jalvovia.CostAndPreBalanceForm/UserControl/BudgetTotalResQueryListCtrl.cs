/*
 * Shows a query list whose data type is GeneralResInfo, with the inherited panel_Condition hidden.
 * The constructor hides that panel and then calls InitForm, which hands the type to the base
 * class's InitForm overload.
 */
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    using System.Windows.Forms;
    using Jalvovia.BaseForm;
    using Jalvovia.BaseBizForm;
    using Jalvovia.BizInterface;
    using Jalvovia.CostAndPreBalanceBiz.Query;
    /// <summary>
    /// 合包清单查询面板。
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class BudgetTotalResQueryListCtrl : BaseQueryListCtrl
    {
        /// <summary>
        /// 合包清单查询面板构造函数。
        /// </summary>
        public BudgetTotalResQueryListCtrl()
        {
            // The panel is hidden before InitForm runs, so it is already invisible when the base
            // setup happens.
            this.panel_Condition.Visible = false;
            InitForm();
        }
        public override void InitForm()
        {
            // Overrides the parameterless InitForm so that calls to it select this control's
            // record type.
            base.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.GeneralResInfo));
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            this.SuspendLayout();
            // 
            // BudgetTotalResQueryListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "BudgetTotalResQueryListCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
