/*
 * Stock record for a rented material line, read from Mat_RemainStore_ZZC by OS_Id and used as a
 * child object. DataPortal_Fetch copies the OS_ columns of the row into the inherited properties.
 * CheckStorage reloads the same record through GetById and compares its stored Amount with this
 * instance's Amount, throwing when stock falls short. BillCode and InDate are overridden only to
 * attach display attributes.
 */
using System;
using System.Text;
using Jalvovia.Core.Criteria;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;


namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class RentStroageMatInfo : BaseStroageMatInfoBiz<RentStroageMatInfo>
    {
        #region 构造函数
        public RentStroageMatInfo()
            : base()
        {
            // MarkAsChild makes this a Csla child, saved through its parent rather than on its
            // own.
            MarkAsChild();

        }
        #endregion
        [PropertyBind("原始单号", 80,true, 5)]
        public override string  BillCode
        {
            get
            {
                return base.BillCode;
            }
            set
            {
                base.BillCode = value;
            }
        }
        [PropertyBind("收料日期", 100, true, 18)]
        public override string InDate
        {
          
            get
            {
                return base.InDate;
            }
            set
            {
                base.InDate = value;
            }
        }
        #region DataPortal

        /// <summary>
        /// If several rows share the Id, the loop leaves the last row's values; with no row, the
        /// properties keep their constructed values.
        /// </summary>
        protected void DataPortal_Fetch(CriteriaId Criteria)
        {

            Database databaseRead = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = " Select * from Mat_RemainStore_ZZC where OS_Id=@Id  ";

            SqlCommand cmdRead = new SqlCommand(sql);
            cmdRead.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Id;

            SafeDataReader reader = new SafeDataReader(databaseRead.ExecuteReader(cmdRead));

            while (reader.Read())
            {
                Id = reader.GetString("OS_Id");
                this.BillId = reader.GetString("OS_BillId");
                this.BillCode = reader.GetString("OS_BillCode");
                this.BillMatId = reader.GetString("OS_BillMatId");
                this.MatId = reader.GetString("OS_MatId");
                this.MatCode = reader.GetString("OS_MatCode");
                this.MatName = reader.GetString("OS_MatName");
                this.MatType = reader.GetString("OS_Mattype");
                this.MatUnits = reader.GetString("OS_MatUnit");
                this.MatQuality = reader.GetString("OS_MatQuality");
                this.Price = reader.GetDecimal("OS_Price");
                this.Amount = reader.GetDecimal("OS_Amount");
                this.InDate = reader.GetString("OS_InDate");
                this.BillType = reader.GetString("OS_BillType");


            }

            reader.Close();
        }

        #endregion
     

        #region 自定义函数

        /// <summary>
        /// Returns true or throws. A failed first load becomes a message naming the material. Then
        /// the current stock is compared with this.Amount; e.g. stored 5 and requested 8 throws
        /// with "当前库存仅为5", while stored 8 and requested 8 passes.
        /// </summary>
        public virtual bool CheckStorage()
        {
            RentStroageMatInfo thisObj = null;
            try
            {
              thisObj =  RentStroageMatInfo.GetById(this.Id);

            }
            catch (Exception)
            {
                throw new Exception("检查" + this.MatName + "[" + this.MatCode + "]库存量时发生错误，可能是材料已不存在");
                
            }

          // This second load is outside the try, so any failure here propagates with its own
          // message.
          RentStroageMatInfo curr=  RentStroageMatInfo.GetById(this.Id);
          if (curr.Amount < this.Amount)
          {
              throw new Exception(this.MatName + "[" + this.MatCode + "]量不足，当前库存仅为"+curr.Amount.ToString());
              
          }


          return true;
        }

        #endregion
    }
}
