/*
 * Edits a transfer-out bill. The base bill control supplies the form; this control adds a
 * receiving-storage field to the top panel and material clerk, driver and receiving storekeeper
 * fields to the bottom panel. Each constructor sets the storage flag and then calls AddFields to
 * create the controls. Rebind binds the new edits to the bill by property name after the base
 * bindings. The constructor that takes the bill calls Rebind itself once the fields exist.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 调拨出库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutDiaoboCtrl : BaseMatBillWinControl
    {
        /// <summary>
        /// These controls are not created where they are declared but in AddFields, so they stay
        /// null until it runs; Rebind tests labelControl9 for exactly that.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.TextEdit Edit_StorageName1;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit Edit_MatMan1;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit Edit_Driver;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.TextEdit Edit_StorageMan1;

        public MatOutDiaoboCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
            AddFields();
        }

        /// <summary>
        /// The base constructor runs before this body, so any binding done there cannot yet reach
        /// the edits added below.
        /// </summary>
        public MatOutDiaoboCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
            AddFields();
            // Must come after AddFields, because BindEdit needs the edits to exist; calling it
            // earlier would leave the four extra fields unbound.
            Rebind();
        }

        /// <summary>
        /// Each label sits 64 px left of its 160×21 edit and 3 px lower so the text lines up. For
        /// example, the label is at x 8 and the edit at x 72; the edit ends at 72 + 160 = 232,
        /// which leaves 16 px before the next label at 248. The bottom row uses the columns 8/72,
        /// 248/312 and 488/552.
        /// </summary>
        private void AddFields()
        {
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl9.Text = "调入仓库";
            labelControl9.Location = new System.Drawing.Point(8, 67);
            panel_Top.Controls.Add(labelControl9);
            Edit_StorageName1 = new DevExpress.XtraEditors.TextEdit();
            Edit_StorageName1.Location = new System.Drawing.Point(72, 64);
            Edit_StorageName1.Size = new System.Drawing.Size(160, 21);
            panel_Top.Controls.Add(Edit_StorageName1);
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl15.Text = "材料员";
            labelControl15.Location = new System.Drawing.Point(8, 65);
            panel_Bottom.Controls.Add(labelControl15);
            Edit_MatMan1 = new DevExpress.XtraEditors.TextEdit();
            Edit_MatMan1.Location = new System.Drawing.Point(72, 62);
            Edit_MatMan1.Size = new System.Drawing.Size(160, 21);
            panel_Bottom.Controls.Add(Edit_MatMan1);
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl11.Text = "司机";
            labelControl11.Location = new System.Drawing.Point(248, 65);
            panel_Bottom.Controls.Add(labelControl11);
            Edit_Driver = new DevExpress.XtraEditors.TextEdit();
            Edit_Driver.Location = new System.Drawing.Point(312, 62);
            Edit_Driver.Size = new System.Drawing.Size(160, 21);
            panel_Bottom.Controls.Add(Edit_Driver);
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl10.Text = "调入保管员";
            labelControl10.Location = new System.Drawing.Point(488, 65);
            panel_Bottom.Controls.Add(labelControl10);
            Edit_StorageMan1 = new DevExpress.XtraEditors.TextEdit();
            Edit_StorageMan1.Location = new System.Drawing.Point(552, 62);
            Edit_StorageMan1.Size = new System.Drawing.Size(160, 21);
            panel_Bottom.Controls.Add(Edit_StorageMan1);
        }

        public override void Rebind()
        {
            // The base bindings come first; the fields added here are bound on top of them.
            base.Rebind();
            // If Rebind runs before AddFields, for instance from a base constructor, labelControl9
            // is still null and the extra bindings are skipped. With no bill there is nothing to
            // bind to.
            if (labelControl9 != null && BizObject != null)
            {
                // Each edit is passed with the name of the bill property it shows; these names
                // have to match that property name exactly.
                BindEdit(Edit_StorageName1, "StorageName1");
                BindEdit(Edit_MatMan1, "MatMan1");
                BindEdit(Edit_Driver, "Driver");
                BindEdit(Edit_StorageMan1, "StorageMan1");
            }
        }
    }
}
