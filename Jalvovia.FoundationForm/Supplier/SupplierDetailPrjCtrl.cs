/*
 * Extends the supplier detail control for project use: the constructor hides checkEdit1, and the
 * write-only IsReadOnly property switches the inherited editors between editable and read-only in
 * one assignment.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Jalvovia.FoundationBiz;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Dlg;

namespace Jalvovia.FoundationForm.Supplier
{
    /// <summary>
    /// 面向工程的参建单位管理
    /// </summary>
    public class SupplierDetailPrjCtrl : SupplierDetailCtrl
    {
        #region 成员变量和属性
        private bool _isReadOnly = false;

        /// <summary>  
        /// 设置是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // Callers can only set this flag; the value is kept in _isReadOnly and copied to each
            // listed editor's ReadOnly property.
            set
            {
                this._isReadOnly = value;
                this.txtCode.Properties.ReadOnly = value;
                this.txtService.Properties.ReadOnly = value;
                this.txt3C.Properties.ReadOnly = value;
                this.txtEnvironment.Properties.ReadOnly = value;
                // The first button of txtCode gets the same value, so it is visible when the
                // control is read-only and hidden when it is editable.
                this.txtCode.Properties.Buttons[0].Visible = value;
                this.Edit_SupplyMatClass.Properties.ReadOnly = value;
                this.txtQuality.Properties.ReadOnly = value;
                this.txtBusinessCode.Properties.ReadOnly = value;
                this.txtFaRen.Properties.ReadOnly = value;
                this.txtName.Properties.ReadOnly = value;
                this.txtJM.Properties.ReadOnly = value;
                this.txtJC.Properties.ReadOnly = value;
                this.supplierType.Properties.ReadOnly = value;
                this.supplierType.Properties.ReadOnly = value;
                this.txtPolic.Properties.ReadOnly = value;
                this.Edit_RegMoney.Properties.ReadOnly = value;
                this.txtBakeCode.Properties.ReadOnly = value;
            }
        }
        #endregion
        #region 公用方法
        public SupplierDetailPrjCtrl()
        {
            // checkEdit1 comes from the base control; here it is hidden for every instance.
            this.checkEdit1.Visible = false;
        }
        #endregion

    }
}
