/*
 * Edits a terminal material receipt bill. Both constructors turn on picking lines from loans. The
 * unit picker lists only units named on the project's terminal issue bills, and the loan menu
 * lists issue lines of the bill's current unit name. The unit therefore has to be picked before
 * the lines, since a different unit name gives a different list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 航站材料入库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStorageHZCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatInStorageHZCtrl()
        {
            CanSelectMatFromLoan = true;
        }

        public MatInStorageHZCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromLoan = true;
        }

        /// <summary>
        /// The unit handing materials in is one that the terminal's issue bills name.
        /// </summary>
        protected override void Edit_Unit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new SelectHZLoanBillUnitNameDlg((BizObject as IPrj).PrjId));
            // Only UnitName is set from the pick; the unit id on the bill is left as it was.
            if (ff.Execute())
                (BizObject as IUnit).UnitName = ((LoanUnitNameItem)(ff.GridView as SelectHZLoanBillUnitNameDlg).Current).UnitName;
        }

        /// <summary>
        /// Lines come from the terminal's issue bills of that unit.
        /// </summary>
        protected override void Menu_AddFromLoan_Click(object sender, EventArgs e)
        {
            // The unit name is read when the dialog opens, so lines picked now belong to whichever
            // unit the bill names at that moment. The bill must implement both IPrj and IUnit.
            SelectDlgForm dlg = new SelectDlgForm(new SelectHZMatFromLoanBillDlg((BizObject as IPrj).PrjId, (BizObject as IUnit).UnitName));
            if (dlg.Execute())
                foreach (MatManageBiz.WELNOVEL.HZMatShouldInStorageDetailItem item in (SelectHZMatFromLoanBillDlg)dlg.DataCtrl)
                    AddMatLine(item);
        }
    }
}
