/*
 * Loads a purchase inbound bill and its material lines, checks the required header fields, and on
 * commit writes the bill number, accountant and check flag back to the header and relinks each
 * line to this instance. CreateOrLoadBill goes through the CSLA data portal to DataPortal_Create,
 * which reads one joined row per material line, overwrites the header fields from every row and
 * adds one child item per row. SaveToDb later uses the InStorageBillId and Id set there: the first
 * to find the header row, the second as the new link value for each line.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
     [Serializable()]
    public class MatCorpBuyBillInstanceBiz : CustomMatInStorageBuyBillInstanceBiz<MatCorpBuyBillInstanceBiz>
    {
        #region 校验规则

        /// <summary>
        /// Gathers the label of every missing field into one comma-separated message and throws it
        /// rather than returning false. For example, an empty Code with SupplyMode Platform and no
        /// ContractId throws "表单编码,合同编码, 为必填项。". When nothing is missing it returns true.
        /// </summary>
        public override bool DoValidate()
        {
            string vals = string.Empty;

            if (string.IsNullOrEmpty(Code)) vals += "表单编码,";
            if (string.IsNullOrEmpty(StorageName)) vals += "仓库名称,";
            // A contract is required only for the platform and downstream-supply channels; other
            // supply modes skip this check.
            if (SupplyMode == (int)MatEnums.InstorageChannelType.Platform || SupplyMode == (int)MatEnums.InstorageChannelType.LowerStreamSupply) // 平台进入 || 下游供应进入
            {
                if (string.IsNullOrEmpty(ContractId))
                {
                    vals += "合同编码,";
                }
            }

            if (!string.IsNullOrEmpty(vals))
            {
                vals += " 为必填项。\r\n";
            }

            if (!string.IsNullOrEmpty(vals))
            {
                throw new Exception(vals);
            }

            return true;
        }

        #endregion
        #region Properties and Methods

        /// <summary>
        /// Holds the header row's OS_LinkId. SaveToDb matches on it to find the header row to
        /// update.
        /// </summary>
        private string _InStorageBillId = "";

        public virtual string InStorageBillId
        {
            get
            {
                return _InStorageBillId;
            }
            set
            {
                // PropertyHasChanged is raised only when the value really differs, so assigning
                // the same value leaves the dirty state alone.
                if (_InStorageBillId != value)
                {
                    _InStorageBillId = value;
                    PropertyHasChanged("InStorageBillId");
                }
            }
        }

        // 单据号
        private string _BillNo = "";

        public virtual string BillNo
        {
            get
            {
                return _BillNo;
            }
            set
            {
                if (_BillNo != value)
                {
                    _BillNo = value;
                    PropertyHasChanged("BillNo");
                }
            }
        }

        /// <summary>
        /// 获取已经创建业务工作项或业务流程记录
        /// </summary>
        /// <param name="BillId"></param>
        /// <returns></returns>
        public static MatCorpBuyBillInstanceBiz CreateOrLoadBill(string BillId)
        {
            // The id is the link id that the sub-table rows are filtered on, not a header key.
            return Csla.DataPortal.Create<MatCorpBuyBillInstanceBiz>(BillId);
        }

        protected void DataPortal_Create(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            // Selects only sub rows whose OS_LinkId equals the given id and joins each one to its
            // header through OS_MID. InstanceID is therefore always the requested id, and the
            // header columns repeat on every row.
            string selectSql = @" Select a.OS_ID as ID, a.OS_LinkId as LinkId,b.OS_LinkID as InstanceID,Os_IsCheck as IsCheck, a.OS_PrjId as PrjID,a.OS_PrjName as PrjName,os_code as  code, a.OS_CHeckNo as CheckNo, os_Date as BizDate ,A.OS_UnitId     as  UnitID   ,     A.OS_UnitName               as  UnitName,      A.OS_UnitCode               as  UnitCode,      A.OS_ContractID             as  ContractID,    A.OS_ContractCode           as  ContractCode,  A.OS_ContractName           as  ContractName,  A.OS_SupplyMode             as  SupplyMode,    A.OS_ActivityName           as  ActivityName,  A.OS_StorageManager         as  StorageManager ,  A.OS_MaterialMan            as  MatMan,   A.OS_StorageMan             as  StorageMan,    A.OS_QualityMan             as  QualityMan,    A.OS_SendNO                 as  SendNO,        A.OS_SendMan                as  SendMan,    os_accountant as  accountant ,Os_BillNo as BillNo,   A.OS_StorageID              as  StorageID,    A.OS_StorageCode            as  StorageCode,   A.OS_StorageName            as  StorageName,   B.OS_id     AS  BillMatID   ,  B.OS_Matid                  AS  MatID   ,      B.OS_Billid                 AS  BillID   ,     B.OS_BillCode               AS  BillCode   ,   B.OS_BillType               AS  BillType   ,   B.OS_MatName                AS  MatName    ,   B.OS_matcode                AS  Matcode    ,   B.OS_MatTYpe                AS  MatTYpe    ,   B.OS_MatUnit                AS  MatUnit    ,   B.OS_MatQuality             AS  MatQuality ,   B.OS_Amount                 AS  MatAmount     ,   B.OS_Price                  AS  MatPrice      ,   b.OS_TotalPrice                 AS  TotalPrice           from Mat_Inner_Inbuybill a ,Mat_Inner_Inbuybill_sub b    where  b.OS_LinkId =@BillId and a.os_ID =b.OS_MID   ";

            command.CommandText = selectSql;
            command.Parameters.Add("@BillId", SqlDbType.VarChar).Value = id;

            db.ExecuteNonQuery(command);

            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                {
                    // If the header's own link id equals the requested id, the instance gets a
                    // fresh GUID. Otherwise it takes the requested id, so lines already relinked
                    // to an instance load back under that same id.
                    if (dr.GetString("LinkId") == dr.GetString("InstanceId"))
                    {
                        this.Id = System.Guid.NewGuid().ToString();
                    }
                    else
                    {
                        this.Id = dr.GetString("InstanceId");
                    }

                    // Marked as saved for every row read. The committed flag is set only when the
                    // stored OS_IsCheck is 1.
                    MarkSaved(true);
                    if (dr.GetInt32("IsCheck") == 1)
                    {
                        MarkCommited(true);
                    }

                    // The header fields are reassigned on each row, so with several lines the
                    // values from the last row read are kept.
                    this.PrjId = dr.GetString("PrjId");
                    this.PrjName = dr.GetString("PrjName");


                    this.InStorageBillId = dr.GetString("LinkId");
                    this.Code = dr.GetString("code");
                    this.CheckNo = dr.GetString("CheckNo");
                    this.StorageId = dr.GetString("StorageId");
                    this.StorageName = dr.GetString("StorageName");
                    this.StorageCode = dr.GetString("StorageCode");
                    this.ContractId = dr.GetString("ContractId");
                    this.ContractCode = dr.GetString("ContractCode");
                    this.ContractName = dr.GetString("ContractName");
                    this.BizDate = (SmartDate)dr.GetString("BizDate"); ;
                    this.UnitId = dr.GetString("UnitId");
                    this.UnitName = dr.GetString("UnitName");
                    this.SupplyMode = dr.GetInt32("SupplyMode");
                    this.ActivityName = dr.GetString("ActivityName");
                    this.MatMan = dr.GetString("MatMan");
                    this.StorageMan = dr.GetString("StorageMan");
                    this.StorageManager = dr.GetString("StorageManager");
                    this.Accountant = dr.GetString("Accountant");
                    this.BillNo = dr.GetString("BillNo");
                    this.QualityMan = dr.GetString("QualityMan");

                    // Each row becomes one material line. The plain and "1" amount, price and
                    // total fields all start from the same stored values.
                    StorageBillMatItem item = new StorageBillMatItem();
                    item.Id = dr.GetString("BillMatId");
                    item.MatId = dr.GetString("MatId");
                    item.MatCode = dr.GetString("MatCode");
                    item.MatName = dr.GetString("MatName");
                    item.MatType = dr.GetString("MatType");
                    item.MatUnits = dr.GetString("MatUnit");
                    item.MatQuality = dr.GetString("MatQuality");
                    item.Amount = dr.GetDecimal("MatAmount");
                    item.Amount1 = dr.GetDecimal("MatAmount");
                    item.Price = dr.GetDecimal("MatPrice");
                    item.Price1 = dr.GetDecimal("MatPrice");
                    item.TotalPrice = dr.GetDecimal("TotalPrice");
                    item.TotalPrice1 = dr.GetDecimal("TotalPrice");
                    // Marking the item as an old child makes the list treat it as an existing row
                    // and not a new one.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    this.SubList.Add(item);
                }
            }


            // Runs even when no row matched. In that case Id stays unset, SubList is empty and the
            // object still counts as saved.
            DoMarkAsOld();
            MarkSaved(true);
        }

        /// <summary>
        /// Writes nothing unless this is a commit action. The header is updated by its link id
        /// first, then each line is updated to point at this instance's Id.
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();


            // Setting Os_IsCheck to 1 is what makes a later load mark the bill as committed.
            string updateSql = @"Update Mat_Inner_inBuyBill set OS_BillNo =@BillNo,OS_Accountant=@Accountant , Os_IsCheck =1 where os_LinkId =@Id";

            command.CommandText = updateSql;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = InStorageBillId;
            command.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = BillNo;
            command.Parameters.Add("@Accountant", SqlDbType.VarChar).Value = Accountant;

            db.ExecuteNonQuery(command);

            // The header is marked old and clean before the line updates run, so a failure in the
            // loop below leaves the header already counted as saved.
            DoMarkAsOld();
            DoMarkClean();


            #region dr's                               update

            //Update Detail
            string drSql = "   Update Mat_Inner_inBuyBill_sub set     OS_LinkID=@BillId  where os_id=@Id  ";
            // The same command object is reused for every line, and its parameters are cleared
            // each time before the line's own values are added. Each line's OS_LinkID is set to
            // this.Id, which may be the GUID made at load, so later loads by that Id find these
            // lines.
            foreach (StorageBillMatItem dr in SubList)
            {
                command.CommandText = drSql;
                command.Parameters.Clear();
                command.Parameters.Add("@Id", SqlDbType.VarChar).Value = dr.Id;
                command.Parameters.Add("@BillId", SqlDbType.VarChar).Value = this.Id;
                db.ExecuteNonQuery(command);
                dr.DoMarkClean();
                dr.DoMarkAsOld();
            }
            #endregion
        }

        #endregion

    }
}
