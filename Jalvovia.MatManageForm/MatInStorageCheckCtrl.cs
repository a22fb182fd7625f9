/*
 * Edits a material acceptance bill and adds a supply-mode combo box to the top panel. The combo's
 * selected index is stored in the bill's SupplyMode. Rebind copies SupplyMode into the combo, and
 * the selection handler writes it back. The object constructor builds the combo first and then
 * rebinds, so an existing bill shows its stored mode.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料验收单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStorageCheckCtrl : BaseMatBillWinControl
    {
        public DevExpress.XtraEditors.LabelControl label_Suply;
        public DevExpress.XtraEditors.ComboBoxEdit cbo_Suply;

        public MatInStorageCheckCtrl()
        {
            AddSuply();
        }

        public MatInStorageCheckCtrl(object obj)
            : base(obj)
        {
            AddSuply();
            // Runs after AddSuply, so the combo already exists when SupplyMode is copied into it.
            Rebind();
        }

        /// <summary>
        /// Supply mode (MatEnums.InstorageChannelType): the index is stored in the bill's
        /// SupplyMode.
        /// </summary>
        private void AddSuply()
        {
            label_Suply = new DevExpress.XtraEditors.LabelControl();
            label_Suply.Text = "供应方式";
            label_Suply.Location = new System.Drawing.Point(8, 67);
            cbo_Suply = new DevExpress.XtraEditors.ComboBoxEdit();
            // The stored value is the position in this list, for example 队部 is stored as 1, so
            // reordering these items changes what saved bills mean.
            cbo_Suply.Properties.Items.AddRange(new object[] { "区域", "队部", "钢构厂", "钢构件企业" });
            cbo_Suply.Location = new System.Drawing.Point(72, 64);
            cbo_Suply.Size = new System.Drawing.Size(160, 21);
            cbo_Suply.SelectedIndexChanged += new System.EventHandler(cbo_Suply_SelectedIndexChanged);
            panel_Top.Controls.Add(label_Suply);
            panel_Top.Controls.Add(cbo_Suply);
            // Both constructors go through here, so every instance can also pick materials from a
            // CG contract.
            CanSelectMatFromCGContract = true;
        }

        public override void Rebind()
        {
            base.Rebind();
            // The null check skips the combo when AddSuply has not created it yet.
            if (cbo_Suply != null && BizObject is MatManageBiz.MatInStorageCheckBillInstanceBiz)
                cbo_Suply.SelectedIndex = (BizObject as MatManageBiz.MatInStorageCheckBillInstanceBiz).SupplyMode;
        }

        /// <summary>
        /// 验收单 take their numbers from the project's YS rule.
        /// </summary>
        protected override void NewBillCode()
        {
            Edit_Code.Text = MatManageBiz.MatInStorageCheckBillCode.NewBillCode((BizObject as Core.Interface.IPrj).PrjId);
        }

        private void cbo_Suply_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An index of -1 means no selection, and it is not written back, so the bill keeps its
            // last SupplyMode.
            if (BizObject is MatManageBiz.MatInStorageCheckBillInstanceBiz && cbo_Suply.SelectedIndex >= 0)
                (BizObject as MatManageBiz.MatInStorageCheckBillInstanceBiz).SupplyMode = cbo_Suply.SelectedIndex;
        }
    }
}
