/*
 * Purchase return bill editor that extends the shared material bill control with a receipt number
 * field bound to the bill's CheckNo property. Both constructors build the label and text edit
 * inside panel_Top. The constructor taking a business object then binds the new edit by calling
 * Rebind.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 采购退货单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyInStorageBackCtrl : BaseMatBillWinControl
    {
        public DevExpress.XtraEditors.LabelControl lbl_CheckCode;
        public DevExpress.XtraEditors.TextEdit Edit_CheckNo;

        public MatBuyInStorageBackCtrl()
        {
            AddFields();
        }

        public MatBuyInStorageBackCtrl(object obj)
            : base(obj)
        {
            AddFields();
            // The base constructor has already run, but AddFields has only now created
            // Edit_CheckNo, so Rebind is called again here to bind it.
            Rebind();
        }

        private void AddFields()
        {
            lbl_CheckCode = new DevExpress.XtraEditors.LabelControl();
            lbl_CheckCode.Text = "收料单号";
            lbl_CheckCode.Location = new System.Drawing.Point(8, 67);
            panel_Top.Controls.Add(lbl_CheckCode);
            Edit_CheckNo = new DevExpress.XtraEditors.TextEdit();
            Edit_CheckNo.Location = new System.Drawing.Point(72, 64);
            Edit_CheckNo.Size = new System.Drawing.Size(160, 21);
            panel_Top.Controls.Add(Edit_CheckNo);
        }

        public override void Rebind()
        {
            base.Rebind();
            // Skips binding while the controls are not yet created or no bill is attached, so
            // Rebind can run safely before AddFields.
            if (lbl_CheckCode != null && BizObject != null)
            {
                BindEdit(Edit_CheckNo, "CheckNo");
            }
        }
    }
}
