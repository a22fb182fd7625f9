/*
 * Builds and saves a return against an earlier inbound purchase bill. DataPortal_Create loads that
 * bill's header and every line that still has a stock row in Mat_RemainStore, and CopyInBuyBill
 * copies the result into the current object. DoValidate gathers every rule failure into one
 * exception message. SaveToDb then writes a header row and one negated line per item into the
 * inbound tables, subtracts each line's quantity from its stock row, and finally deletes stock
 * rows left at zero for the storage and project. It writes nothing unless IsCommitAction is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla;
using Csla.Data;



namespace Jalvovia.MatManageBiz.WELNOVEL
{
    [Serializable]
    public class MatInStorageBuyBillBackInstanceBiz:CustomMatInStorageBuyBillInstanceBiz<MatInStorageBuyBillBackInstanceBiz>
    {
        /// <summary>
        /// The memo text serves as the object's default keyword.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return this.Memo;
        }

        /// <summary>
        /// 验证过程
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Checks are not stopped at the first failure; each problem is appended to msg so the
            // user sees all of them in one exception.
            string msg=string.Empty;
            if(string.IsNullOrEmpty(Code))
                msg +="表单编码,";
     
            if(string.IsNullOrEmpty(StorageName))
                msg+="仓库名称,";
                // The required-field suffix is added only when Code or StorageName was missing,
                // and before the list checks, so list messages never trigger it.
                if(!string.IsNullOrEmpty(msg))
                    msg+=" 为必填项。\r\n";

            // An empty list is reported, but validation still continues through the (empty) loop.
            if(this.SubList.Count==0)
                msg+="材料列表不能为空记录 !\r\n ";
            foreach(var r in this.SubList)
            {

                // Amount1 comes from the original inbound line and Amount from the current stock
                // row, so a line fails when more stock remains than was delivered; for example
                // Amount1 = 10 and Amount = 12 adds a message.
                if (r.Amount1 < r.Amount )
                    msg += r.MatName + "[" + r.MatCode + "]送货数据量不能小于合格数量 ! \r\n";
                if (r.Amount < 0)
                    msg += r.MatName + "[" + r.MatCode + "]量不能小于 0 !\r\n ";
            }
            if(!string.IsNullOrEmpty(msg))
            {
                // Failure is signalled by throwing, never by returning false, so callers only ever
                // see true.
                throw new Exception(msg);
            }
            return true;     
        }

        /// <summary>
        /// id is the OS_ID of the source inbound bill. DataPortal.Create with this criterion runs
        /// DataPortal_Create(id) on a temporary instance, whose header fields are copied here. It
        /// always returns true; any database failure surfaces as an exception.
        /// </summary>
        public bool CopyInBuyBill(string id)
        {
            MatInStorageBuyBillBackInstanceBiz Instance = DataPortal.Create<MatInStorageBuyBillBackInstanceBiz>(id);
            this.ContractId = Instance.ContractId;
            this.ContractCode = Instance.ContractCode;
            this.ContractName = Instance.ContractName;

            this.StorageId = Instance.StorageId;
            this.StorageCode = Instance.StorageCode;
            this.StorageName = Instance.StorageName;

            this.SupplyMode = Instance.SupplyMode;
            this.ActivityId = Instance.ActivityId;
            this.ActivityName = Instance.ActivityName;

            this.UnitId = Instance.UnitId;
            this.UnitCode = Instance.UnitCode;
            this.UnitName = Instance.UnitName;

            // CheckNo receives the source bill's code, which links the return to the bill it came
            // from.
            this.CheckNo = Instance.CheckNo;         
            // The list object itself is assigned, not its items, so this object and the temporary
            // instance share the same SubList.
            this.SubList = Instance.SubList;

            return true;
        }
        #region DataPortal_xxx

        /// <summary>
        /// Joins the header (a), its stock rows (b) and the original lines (c) matched by the stock
        /// row's OS_ID. A line appears only while a stock row still exists for it. With no matching
        /// rows, header fields stay unset and SubList stays empty, which DoValidate then rejects.
        /// </summary>
        protected void DataPortal_Create(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            string sql = "  Select  os_code as  code," +
                        //Instance Mst--->可Copy
                        "  A.OS_UnitId     as  UnitID   ,     A.OS_UnitName               as  UnitName,      A.OS_UnitCode               as  UnitCode,      " +
                        "  A.OS_ContractID             as  ContractID,    A.OS_ContractCode           as  ContractCode,  A.OS_ContractName           as  ContractName,  " +
                        "  A.OS_SupplyMode             as  SupplyMode,    A.OS_ActivityName           as  ActivityName,  A.OS_StorageManager         as  StorageManager ,  " +
                        "  A.OS_MaterialMan            as  MaterialMan,   A.OS_StorageMan             as  StorageMan,    A.OS_QualityMan             as  QualityMan,    " +
                        "  A.OS_SendNO                 as  SendNO,        A.OS_SendMan                as  SendMan,       A.OS_StorageID              as  StorageID,    " +
                        "  A.OS_StorageCode            as  StorageCode,   A.OS_StorageName            as  StorageName,   " +
                        //Instance Sub--->可Copy
                        "  B.OS_id                     AS  BillMatID   ,  B.OS_Matid                  AS  MatID   ,      B.OS_Billid                 AS  BillID   ,     " +
                        "  B.OS_BillCode               AS  BillCode   ,   B.OS_BillType               AS  BillType   ,   B.OS_MatName                AS  MatName    ,   " +
                        "  B.OS_matcode                AS  matcode    ,   B.OS_MatTYpe                AS  MatTYpe    ,   B.OS_MatUnit                AS  MatUnit    ,   " +
                        "  B.OS_MatQuality             AS  MatQuality ,   B.OS_Amount                 AS  MatAmount     ,   B.OS_Price                  AS  MatPrice      ,   " +
                        "  C.OS_Amount                 AS  MatAmount1          " +
                        "  from Mat_Inner_Inbuybill a ,  Mat_RemainStore b ,Mat_Inner_Inbuybill_sub c  where " +
                        "  a.os_ID =@BillId   and a.os_id =b.OS_billID and c.OS_ID=b.OS_ID ";
            cmd.CommandText = sql;
            // The bill id is bound as a parameter rather than concatenated into the SQL text.
            cmd.Parameters.Add("@BillId", SqlDbType.VarChar).Value = id;

            db.ExecuteNonQuery(cmd);

            // SafeDataReader returns empty strings and zeros for database nulls, so the GetString
            // and GetDecimal calls below do not fail on null columns.
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            while (dr.Read())
            {
                // Header fields are reassigned on every row. All rows share one header, so the
                // values from the last row read are kept.
                this.CheckNo = dr.GetString("code");
                this.StorageId = dr.GetString("StorageId");

                this.StorageName = dr.GetString("StorageName");
                this.StorageCode = dr.GetString("StorageCode");

                this.ContractId = dr.GetString("ContractId");
                this.ContractCode = dr.GetString("ContractCode");
                this.ContractName = dr.GetString("ContractName");

                this.UnitId = dr.GetString("UnitId");

                this.UnitName = dr.GetString("UnitName");
                this.SupplyMode = dr.GetInt32("SupplyMode");
                this.ActivityName = dr.GetString("ActivityName");

                StorageBillMatItem r = new StorageBillMatItem();
                // Each return line gets a fresh Guid as its own key for the later insert.
                // BillMatId keeps the stock row's id, which SaveToDb uses to update
                // Mat_RemainStore.
                r.Id = Guid.NewGuid().ToString();
                r.BillId = dr.GetString("BillId");
                r.BillCode = dr.GetString("BillCode");

                r.BillMatId = dr.GetString("BillMatId");
                r.BillType = dr.GetString("BillType");


                r.MatId = dr.GetString("MatId");
                r.MatCode = dr.GetString("MatCode");

                r.MatName = dr.GetString("MatName");
                r.MatType = dr.GetString("MatType");
                r.MatUnits = dr.GetString("MatUnit");
                r.MatQuality = dr.GetString("MatQuality");

                // Amount1 is the delivered quantity from the original line, while Amount is the
                // quantity still in stock, used as the default return quantity.
                r.Amount1 = dr.GetDecimal("MatAmount1");
                r.Amount = dr.GetDecimal("MatAmount");
                r.Price = dr.GetDecimal("MatPrice");


                // For example, Amount 5 at Price 2.4 gives TotalPrice 12.
                r.TotalPrice = r.Amount * r.Price;
                r.TotalPrice1 = r.Price1 * r.Amount;
                // Marking each item as a new child makes it part of this object's graph and a
                // fresh, unsaved row.
                r.DoMarkAsChild();
                r.DoMarkAsNew();
                this.SubList.Add(r);
            }
            dr.Close();

        }
        #endregion
        /// <summary>
        /// 存储到数据库
        /// </summary>
        protected override void SaveToDb()
        {
            // SaveToDb writes nothing unless IsCommitAction is set.
            if (!IsCommitAction)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            //主材保存数据
            const string instanceSql = "Insert into Mat_Inner_InBuyBill(OS_ID, OS_LinkID, OS_PrjID, OS_PrjName, OS_PrjCode, OS_Code, OS_CheckNo," +
                                      "OS_Date, Os_IsBalance,  OS_StorageID, OS_StorageName, OS_StorageCode, OS_ActivityName, OS_SupplyMode," +
                                      "OS_ContractCode, OS_ContractID, OS_ContractName,   OS_UnitCode, OS_UnitID, OS_UnitName, OS_SendNO, OS_Memo,     " +
                                      "OS_StorageManager,  OS_StorageMan, OS_QualityMan, OS_SendMan, OS_Person, OS_ReportDate)" +
                                      "Values(@ID,@ID,@PrjID,@PrjName,@PrjCode,@Code,@CheckNo,@Date, @IsBalance ,     @StorageID,@StorageName,@StorageCode," +
                                      "@ActivityName,@SupplyMode,@ContractCode,@ContractID,@ContractName,   @UnitCode,@UnitID,@UnitName,@SendNO,@Memo,   " +
                                      "@StorageManager,@StorageMan,@QualityMan,@SendMan,@Person,@ReportDate)";

            cmd.CommandText = instanceSql;
            // Id fills both OS_ID and OS_LinkID of the header row.
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;//该项目标识改变了原来table中字段涵义OS_PrjID
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@PrjCode", SqlDbType.VarChar).Value = this.PrjCode;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            // A null CheckNo is stored as an empty string instead of a database null.
            cmd.Parameters.Add("@CheckNo", SqlDbType.VarChar).Value = (CheckNo ?? string.Empty);
            // The header is always written as not balanced.
            cmd.Parameters.Add("@IsBalance", SqlDbType.Bit).Value = 0;
            // Dates are stored as yyyy-MM-dd text, so any time of day is dropped.
            cmd.Parameters.Add("@Date", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmd.Parameters.Add("@StorageName", SqlDbType.VarChar).Value = StorageName;
            cmd.Parameters.Add("@StorageCode", SqlDbType.VarChar).Value = StorageCode;
            cmd.Parameters.Add("@ActivityName", SqlDbType.VarChar).Value = ActivityName;
            cmd.Parameters.Add("@SupplyMode", SqlDbType.VarChar).Value = SupplyMode;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            cmd.Parameters.Add("@SendNO", SqlDbType.VarChar).Value = SendNO;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            cmd.Parameters.Add("@StorageManager", SqlDbType.VarChar).Value = StorageManager;
            cmd.Parameters.Add("@StorageMan", SqlDbType.VarChar).Value = StorageMan;
            cmd.Parameters.Add("@QualityMan", SqlDbType.VarChar).Value = QualityMan;
            cmd.Parameters.Add("@SendMan", SqlDbType.VarChar).Value = SendMan;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = ReportDate.ToString("yyyy-MM-dd");
            db.ExecuteNonQuery(cmd);
             // The header is marked old and clean straight after its insert, before the line
             // inserts run.
             base.DoMarkAsOld();
             this.DoMarkClean();

          

            //保存子材料列表
            const string subSql = " Insert into Mat_Inner_InBuyBill_Sub(OS_ID, OS_LinkID, OS_PrjID," +
                                "OS_MID, OS_MatID, OS_MatCode, OS_MatName,  OS_MatQuality, OS_MatType, OS_MatUnit, OS_Amount," +
                                "OS_Price, OS_TotalPrice, OS_Amount1, OS_Price1, OS_TotalPrice1,OS_Memo)" +
                                "Values(@Id, @InstanceId, @PrjId, @InstanceId,@MatId, @MatCode, @MatName," +
                                "   @MatQuality, @MatType, @MatUnit, @Amount, @Price, @TotalPrice, @Amount1, @Price1, @TotalPrice1,@Memo)";
            // One command is reused for every line, so its parameters are cleared at the top of
            // each pass.
            cmd.CommandText = subSql;
            SqlCommand cmdRemain = new SqlCommand();
            const string remainSql = "Update Mat_RemainStore  Set OS_Amount =OS_Amount- @Amount ,OS_OutDate=@OutDate,OS_TotalPrice =OS_TotalPrice-@TotalPrice where OS_ID=@ID and OS_Amount >= @Amount ";
            cmdRemain.CommandText = remainSql;
            foreach (StorageBillMatItem BillMat in this.SubList)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = BillMat.Id;
                // The header id fills both OS_LinkID and OS_MID, tying each line to the header
                // inserted above.
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = BillMat.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = BillMat.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = BillMat.MatName;
                cmd.Parameters.Add("@MatQuality", SqlDbType.VarChar).Value = BillMat.MatQuality;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = BillMat.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = BillMat.MatUnits;
                // Quantity and totals are negated so the return is recorded as a negative inbound
                // line. For example, Amount 5 with TotalPrice 12 is stored as -5 and -12, while
                // Amount1 and Price stay positive.
                cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = -BillMat.Amount;
                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = BillMat.Price;
                cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = -BillMat.TotalPrice;
                cmd.Parameters.Add("@Amount1", SqlDbType.Decimal).Value = BillMat.Amount1;
                cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = BillMat.Price1;
                cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = -BillMat.TotalPrice1;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = BillMat.Memo;
                db.ExecuteNonQuery(cmd);
                BillMat.DoMarkClean();
                BillMat.DoMarkAsOld();

                //更新材料库存数据
                cmdRemain.Parameters.Clear();
                // The stock update uses the positive amounts, which are subtracted in SQL. The
                // WHERE clause OS_Amount >= @Amount matches nothing when stock is too low, so a
                // stock of 3 against a return of 5 updates 0 rows.
                cmdRemain.Parameters.Add("@Id", SqlDbType.VarChar).Value = BillMat.BillMatId;
                cmdRemain.Parameters.Add("@Amount", SqlDbType.Decimal).Value = BillMat.Amount;
                cmdRemain.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = BillMat.TotalPrice;
                cmdRemain.Parameters.Add("@OutDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                int i = db.ExecuteNonQuery(cmdRemain);
                // Any row count other than one throws. By then the inserts and updates for earlier
                // lines, and this line's insert, have already been executed.
                if (i != 1)
                    throw new DataException("更新库存表发生错误，影响行数为0！，"+BillMat.MatName+"["+BillMat.MatCode+"] 当前批次不存在或量已不够本次出库。");
            }
            // After all lines are processed, stock rows reduced to exactly zero for this storage
            // and project are removed. For example, a row holding 5 that receives a return of 5 is
            // deleted.
            cmdRemain.CommandText = "delete from Mat_RemainStore where os_amount=0 and os_storageId=@StorageID and OS_PrjId =@PrjId";
            cmdRemain.Parameters.Clear();
            cmdRemain.Parameters.Add("@StorageID", SqlDbType.VarChar).Value = StorageId;
            cmdRemain.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            db.ExecuteNonQuery(cmdRemain);
        }
    }
}
