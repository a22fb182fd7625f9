/*
 * Edits an internal loan bill and adds a 用途 text box to the top panel, which is bound to the
 * bill's MatUse field. The object constructor adds the box before calling Rebind, so the binding
 * takes effect at construction.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 内部领用单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutInnerLoanCtrl : BaseMatBillWinControl
    {
        public DevExpress.XtraEditors.TextEdit Edit_MatUse;

        public MatOutInnerLoanCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
            AddField(panel_Top, new DevExpress.XtraEditors.LabelControl(), "用途", Edit_MatUse = new DevExpress.XtraEditors.TextEdit(), 8, 64);
        }

        public MatOutInnerLoanCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
            AddField(panel_Top, new DevExpress.XtraEditors.LabelControl(), "用途", Edit_MatUse = new DevExpress.XtraEditors.TextEdit(), 8, 64);
            Rebind();
        }

        /// <summary>
        /// The loan's use (领料用途) is required on commit.
        /// </summary>
        public override void Rebind()
        {
            base.Rebind();
            // Binding is skipped until both the text box and a bill object exist.
            if (Edit_MatUse != null && BizObject != null)
                BindEdit(Edit_MatUse, "MatUse");
        }
    }
}
