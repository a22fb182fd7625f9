/*
 * Editor for subcontract issue bills whose lines are picked from storage batches. It adds a
 * read-only work-part button editor to the base control's top panel and binds it to the bill's
 * ActivityName field. The object constructor builds the editor first and then calls Rebind, so the
 * binding exists once construction ends.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 分包领料单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutFenbaoCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        /// <summary>
        /// Created in AddActivityEdit rather than in a designer, so both fields stay null until a
        /// constructor calls it.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl label_ActivityName;
        public DevExpress.XtraEditors.ButtonEdit Edit_ActivityName;

        public MatOutFenbaoCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
            AddActivityEdit();
        }

        public MatOutFenbaoCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
            AddActivityEdit();
            // Binds the new editor to the business object given to the base constructor; the
            // parameterless constructor has no object to bind to.
            Rebind();
        }

        /// <summary>
        /// Work-part field beside the contract: the issue is charged to it.
        /// </summary>
        private void AddActivityEdit()
        {
            label_ActivityName = new DevExpress.XtraEditors.LabelControl();
            label_ActivityName.Text = "部位";
            label_ActivityName.Location = new System.Drawing.Point(8, 67);
            Edit_ActivityName = new DevExpress.XtraEditors.ButtonEdit();
            Edit_ActivityName.Location = new System.Drawing.Point(72, 64);
            Edit_ActivityName.Size = new System.Drawing.Size(160, 21);
            // The text cannot be typed. The value arrives through the binding set up in Rebind.
            Edit_ActivityName.Properties.ReadOnly = true;
            Edit_ActivityName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Edit_ActivityName_ButtonClick);
            panel_Top.Controls.Add(label_ActivityName);
            panel_Top.Controls.Add(Edit_ActivityName);
        }

        public override void Rebind()
        {
            base.Rebind();
            // Rebind may run before AddActivityEdit has created the editor, or while there is no
            // business object; in either case only the base binding is done.
            if (Edit_ActivityName != null && BizObject != null)
                BindEdit(Edit_ActivityName, "ActivityName");
        }

        protected virtual void Edit_ActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
    }
}
