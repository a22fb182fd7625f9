/*
 * Builds a transfer receipt bill from a transfer-out bill and saves it through the inherited
 * purchase-receipt routine. LoadDataFromDiaochuBill reads the out-bill header by Id. Its target
 * storage becomes this bill's storage, and its own storage becomes StorageName1. The method then
 * replaces SubList with copies of the out-bill's lines, in material-code order. SaveToDb passes
 * bill type "D" to SaveInBuyBill. The string properties raise a change notification only when the
 * new value differs.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 调拨入库单
    /// </summary>
    [Serializable]
    public class MatInStorageDiaoboBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<MatInStorageDiaoboBillInstanceBiz>
    {
        private string _InformCode = "", _CarNo = "", _Driver = "", _PRJManager = "", _StorageName1 = "";

        /// <summary>
        /// 调拨通知单号、车号、司机、项目经理：调入单界面(MatInDiaoboCtrl)绑定的字段
        /// </summary>
        public string InformCode { get { return _InformCode; } set { if (_InformCode != value) { _InformCode = value; PropertyHasChanged("InformCode"); } } }
        public string CarNo { get { return _CarNo; } set { if (_CarNo != value) { _CarNo = value; PropertyHasChanged("CarNo"); } } }
        public string Driver { get { return _Driver; } set { if (_Driver != value) { _Driver = value; PropertyHasChanged("Driver"); } } }
        /// <summary>
        /// 调出仓库(由调出单读入，或在调入单界面另选)
        /// </summary>
        public string DisplayStorageName1 { get { return _StorageName1; } }
        /// <summary>
        /// The change is reported under DisplayStorageName1, the read-only property, so anything
        /// bound to that name refreshes.
        /// </summary>
        public string StorageName1 { get { return _StorageName1; } set { if (_StorageName1 != value) { _StorageName1 = value; PropertyHasChanged("DisplayStorageName1"); } } }
        public string PRJManager { get { return _PRJManager; } set { if (_PRJManager != value) { _PRJManager = value; PropertyHasChanged("PRJManager"); } } }

        /// <summary>
        /// 由调出单生成调入明细：调入仓库为调出单的调入方仓库，明细按调出单的材料、数量、单价
        /// </summary>
        public void LoadDataFromDiaochuBill(string billId)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("select OS_Code, OS_StorageName, OS_StorageID1, OS_StorageCode1, OS_StorageName1 from Mat_Out_OutDiaoBo where OS_ID=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, billId);
            string billCode = "";
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // A missing out-bill throws before any field or line is touched, so the object
                // keeps its earlier state.
                if (!dr.Read())
                    throw new DataException("调出单不存在！");
                billCode = dr.GetString("OS_Code");
                // This writes the field directly, so loading raises no change notification for the
                // source storage name.
                _StorageName1 = dr.GetString("OS_StorageName");
                // The out-bill's *1 columns (its receiving side) become this bill's own storage
                // Id, code and name.
                StorageId = dr.GetString("OS_StorageID1");
                StorageCode = dr.GetString("OS_StorageCode1");
                StorageName = dr.GetString("OS_StorageName1");
            }
            CheckNo = billCode;
            cmd = db.GetSqlStringCommand("select OS_ID, OS_MatID, OS_MatCode, OS_MatName, OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice, OS_Memo from Mat_Out_OutDiaoBo_Sub where OS_LinkID=@Id order by OS_MatCode");
            db.AddInParameter(cmd, "@Id", DbType.String, billId);
            // SubList is cleared only after the header is found, so loading twice replaces lines
            // instead of appending. An out-bill with no lines leaves it empty.
            SubList.Clear();
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    StorageBillMatItem item = new StorageBillMatItem();
                    // Each line gets a fresh Id, while BillId, BillCode and BillMatId keep
                    // pointing at the out-bill and its source line.
                    item.Id = Guid.NewGuid().ToString();
                    item.BillId = billId;
                    item.BillCode = billCode;
                    item.BillMatId = dr.GetString("OS_ID");
                    item.MatId = dr.GetString("OS_MatID");
                    item.MatCode = dr.GetString("OS_MatCode");
                    item.MatName = dr.GetString("OS_MatName");
                    item.MatQuality = dr.GetString("OS_MatQuality");
                    item.MatType = dr.GetString("OS_MatType");
                    item.MatUnits = dr.GetString("OS_MatUnit");
                    item.Amount = dr.GetDecimal("OS_Amount");
                    item.Price = dr.GetDecimal("OS_Price");
                    item.TotalPrice = dr.GetDecimal("OS_TotalPrice");
                    item.Memo = dr.GetString("OS_Memo");
                    SubList.Add(item);
                }
            }
        }

        /// <summary>
        /// 提交时写入库单与明细，每行在调入仓库入一个库存批次(调拨类型 D)；冲账单从这些批次减回
        /// </summary>
        protected override void SaveToDb()
        {
            // The whole save is the inherited SaveInBuyBill with bill type "D".
            SaveInBuyBill("D");
        }
    }
}
