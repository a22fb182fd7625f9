/*
 * Defines thin dialog subclasses for choosing materials or borrowing unit names. Each constructor
 * only fetches its rows from a query class's static factory and passes them to the inherited
 * dialog base, which does the showing and selecting. The two material dialogs filter by unit name
 * and storage id and set the base's List property. The four unit-name dialogs filter by project id
 * and assign the base's _list field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Platform;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Csla.Validation;
using DevExpress.XtraTreeList.Nodes;

namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 领用单物料选择对话框
    /// </summary>
    [ToolboxItem(false)]
    public class SelectMatFromInnerLoanDlg : MultiSelectDlg<SelectMatFromInnerLoanList, InnerLoanMatQueryItem>
    {
        public SelectMatFromInnerLoanDlg(string UnitName, string StorageId)
        {
            // The rows are fetched once, when the dialog is built, so records added later do not
            // show in an open dialog.
            List = SelectMatFromInnerLoanList.GetByUnitNameAndStorageId(UnitName, StorageId);
        }
    }

    /// <summary>
    /// 零星领（周转材）对话框
    /// </summary>
    [ToolboxItem(false)]
    public class SelectMatFromInnerLimitedLoanDlg : MultiSelectDlg<SelectMatFromInnerLimitedLoanList, InnerLoanMatQueryItem>
    {
        public SelectMatFromInnerLimitedLoanDlg(string UnitName, string StorageId)
        {
            // Same shape as the dialog above; only the list class that supplies the rows differs.
            List = SelectMatFromInnerLimitedLoanList.GetByUnitNameAndStorageId(UnitName, StorageId);
        }
    }

    /// <summary>
    /// Offers borrowing unit names for one project; unlike the material dialogs it uses the
    /// single-select base.
    /// </summary>
    [ToolboxItem(false)]
    public class SelectLoanBillUnitNameDlg : SimpleSelectDlg<LoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public SelectLoanBillUnitNameDlg(string PrjId)
        {
            // Sets the base's field directly, where the material dialogs go through the List
            // property.
            _list = LoanBillUnitNameQueryList.GetByPrjId(PrjId);
        }
    }
    [ToolboxItem(false)]
    public class SelectLimitedLoanBillUnitNameDlg : SimpleSelectDlg<LimitedLoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public SelectLimitedLoanBillUnitNameDlg(string PrjId)
        {
            // Same as above, but the names come from the limited-loan unit-name query.
            _list = LimitedLoanBillUnitNameQueryList.GetByPrjId(PrjId);
        }
    }
    /// <summary>
    /// 零星领（建管局）签订领用单位名称
    /// </summary>
    [ToolboxItem(false)]
    public class SelectJGJLoanBillUnitNameDlg : SimpleSelectDlg<JGJLoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public SelectJGJLoanBillUnitNameDlg(string PrjId)
        {
            // Each unit-name dialog differs only in which query type its constructor calls.
            _list = JGJLoanBillUnitNameQueryList.GetByPrjId(PrjId);
        }
    }
   /// <summary>
    /// 零星领（航站）签订领用单位名称
    /// </summary>
    [ToolboxItem(false)]
    public class SelectHZLoanBillUnitNameDlg : SimpleSelectDlg<HZLoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public SelectHZLoanBillUnitNameDlg(string PrjId)
        {
            // The project id is passed to the query unchanged.
            _list = HZLoanBillUnitNameQueryList.GetByPrjId(PrjId);
        } 
   }
}
