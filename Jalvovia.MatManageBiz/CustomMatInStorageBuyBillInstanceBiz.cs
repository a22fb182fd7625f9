/*
 * Provides the header fields and commit logic shared by material receiving bills, and can turn a
 * committed bill into a reversing copy. SaveInBuyBill runs only on a commit action. It writes the
 * header and lines, then either creates one stock batch per line or, for a reversing or return
 * bill, deducts each line from the batch it points to. FormateBalanceData prepares the reversing
 * copy, whose BillMatId values let TakeFromStore find the batches the original bill created.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料入库(验收、收料)单据基类
    /// </summary>
    [Serializable]
    public class CustomMatInStorageBuyBillInstanceBiz<T> : BaseStorageMatBillBiz<T>, Jalvovia.BizInterface.IActivity where T : CustomMatInStorageBuyBillInstanceBiz<T>
    {
        private string _CheckNo = "";
        private string _ActivityCode = "";
        private string _ActivityId = "";
        private string _ActivityName = "";
        /// <summary>
        /// SupplyMode is an int, so InsertBill sends it typed as Int32, while the other extra
        /// values go as strings.
        /// </summary>
        private int _SupplyMode = 0;
        private string _SendNO = "";
        private bool _IsBalance = false;
        private string _Accountant = "";

        /// <summary>
        /// 验收单号
        /// </summary>
        public string CheckNo
        {
            get { return _CheckNo; }
            set { if (_CheckNo != value) { _CheckNo = value; PropertyHasChanged("CheckNo"); } }
        }

        public string ActivityCode
        {
            get { return _ActivityCode; }
            set { if (_ActivityCode != value) { _ActivityCode = value; PropertyHasChanged("ActivityCode"); } }
        }

        public string ActivityId
        {
            get { return _ActivityId; }
            set { if (_ActivityId != value) { _ActivityId = value; PropertyHasChanged("ActivityId"); } }
        }

        public string ActivityName
        {
            get { return _ActivityName; }
            set { if (_ActivityName != value) { _ActivityName = value; PropertyHasChanged("ActivityName"); } }
        }

        /// <summary>
        /// 供应方式(MatEnums.InstorageChannelType)
        /// </summary>
        public int SupplyMode
        {
            get { return _SupplyMode; }
            set { if (_SupplyMode != value) { _SupplyMode = value; PropertyHasChanged("SupplyMode"); } }
        }

        /// <summary>
        /// 送货单号
        /// </summary>
        public string SendNO
        {
            get { return _SendNO; }
            set { if (_SendNO != value) { _SendNO = value; PropertyHasChanged("SendNO"); } }
        }

        /// <summary>
        /// 冲账单
        /// </summary>
        public bool IsBalance
        {
            get { return _IsBalance; }
            set { if (_IsBalance != value) { _IsBalance = value; PropertyHasChanged("IsBalance"); } }
        }

        public string Accountant
        {
            get { return _Accountant; }
            set { if (_Accountant != value) { _Accountant = value; PropertyHasChanged("Accountant"); } }
        }

        /// <summary>
        /// 新单据：设为 true 时按新增保存，false 时按修改保存
        /// </summary>
        public new bool IsNew
        {
            get { return base.IsNew; }
            // Setting true calls MarkNew and setting false calls MarkOld; the getter simply reads
            // base.IsNew.
            set
            {
                if (value)
                    MarkNew();
                else
                    MarkOld();
            }
        }

        /// <summary>
        /// 入库单提交时写 Mat_Inner_InBuyBill 与明细，每行入一个库存批次(billType 为批次类型)；
        /// 冲账单与退货单(billType 为 null)的明细数量、金额取负，并从明细所指的批次(BillMatId)中减去
        /// </summary>
        protected void SaveInBuyBill(string billType)
        {
            // Outside a commit action, this method writes nothing.
            if (!IsCommitAction) return;
            // A null billType marks a return bill, and either that or IsBalance selects the
            // reversing path. The header's OS_IsBalance still uses IsBalance alone, so a return
            // bill is written with 0 there but with negative line quantities.
            bool back = IsBalance || billType == null;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            InsertBill(db, "Mat_Inner_InBuyBill", IsBalance, "OS_CheckNo", CheckNo, "OS_ActivityName", ActivityName, "OS_SupplyMode", SupplyMode,
                "OS_ContractCode", ContractCode, "OS_ContractID", ContractId, "OS_ContractName", ContractName, "OS_SendNO", SendNO,
                "OS_QualityMan", QualityMan, "OS_SendMan", SendMan);
            // Stock is changed only after the header and line rows have been written.
            InsertSubList(db, "Mat_Inner_InBuyBill_Sub", back ? -1 : 1);
            if (back)
                TakeFromStore(db);
            else
                AddToStore(db, billType, null);
        }

        /// <summary>
        /// 由已提交的入库单生成冲账单：新的单据标识，明细的库存批次(BillMatId)为原明细(其批次与明细同标识)
        /// </summary>
        public virtual bool FormateBalanceData()
        {
            // Trace for a bill B with line L: the copy gets a new Id, and each line keeps BillId
            // B, takes BillMatId L, then gets a new Id. BillMatId must be set before the line Id
            // is replaced, because L is the key AddToStore gave the batch.
            string billId = this.Id;
            this.Id = Guid.NewGuid().ToString();
            this.IsBalance = true;
            // Clearing IsCommited and setting IsNew makes the copy a fresh, uncommitted bill that
            // is saved as a new one.
            this.IsCommited = false;
            this.IsNew = true;
            foreach (StorageBillMatItem item in this.SubList)
            {
                item.BillId = billId;
                item.BillMatId = item.Id;
                item.Id = Guid.NewGuid().ToString();
            }
            // The change is reported with an empty property name, which data binding reads as all
            // properties changed; the method always returns true.
            this.PropertyHasChanged("");
            return true;
        }
    }
}
