/*
 * Reuses the rent-in storage control for rent-out bills: it renames the date label, takes bill
 * codes from the rent-out code sequence and fills the bill's detail list from rented materials
 * picked in a dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.MatManageForm
{
    [ToolboxItem(false)]
    public class MatRentOutStorageControl : MatRentInStorageControl
    {
        #region 初始化

        public MatRentOutStorageControl(object obj)
            : base(obj)
        {
            this.label_BizDate.Text = "退场日期*";
        }

        #endregion

        #region 单据编号

        protected override void NewBillCode()
        {
            // No code is made until a business object is attached, and its project id selects the
            // code sequence.
            if (BizObject != null)
                this.Edit_Code.Text = BaseMatBillCode<BillCodeMatRentOutStorage>.NewBillCode((BizObject as IPrj).PrjId);
        }

        #endregion


        #region 添加

        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            // Candidates are limited by both project and contract, so BizObject must implement
            // IPrj and IContract.
            SelectDlgForm dlg = new SelectDlgForm(new SelectRentMatCtrl((this.BizObject as IPrj).PrjId,(this.BizObject as IContract).ContractId));
            if (dlg.Execute())
            {
                // Each chosen rent record becomes one new detail line; an unconfirmed dialog adds
                // nothing.
                foreach (RentStroageMatInfo rent in (dlg.DataCtrl as SelectRentMatCtrl))
                {
                    RentBillMatInfo item = new RentBillMatInfo();
                    // The line gets its own Guid, while BillMatId keeps the Id of the source rent
                    // record.
                    item.Id = Guid.NewGuid().ToString();
                    item.BillId = rent.BillId;
                    item.BillCode = rent.BillCode;
                    item.BillMatId = rent.Id;
                    item.MatId = rent.MatId;
                    item.MatName = rent.MatName;
                    item.MatCode = rent.MatCode;
                    item.MatType = rent.MatType;
                    item.MatUnits = rent.MatUnits;
                    item.Price = rent.Price;
                    item.Amount = rent.Amount;
                    item.DoMarkAsChild();
                    item.DoMarkAsNew();
                    (BizObject as TMatRentOutStorageBillBiz).SubList.Add(item);
                }
            }
        }

        #endregion

    }
}
