/*
 * Holds one machine repair record (设备维修记录) as a CSLA business object built on BaseMachineBillBiz1.
 * It adds cost, fault description, fault handling, repair info and unit fields and a SubList of
 * MachineInfo child rows. SaveToDb inserts the header into JX_MachineRepairRecord and each SubList
 * entry into JX_MachineMaintainRecord_sub, linked by LinkID = Id; it does not call
 * DataPortal_Delete itself. DataPortal_Delete removes the header by Id and the
 * JX_MachineMaintainRecord_Sub rows carrying that LinkId. DoValidate throws when the form number,
 * machine name or date text is empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Jalvovia.Core;
using Csla;
using Jalvovia.BizSelect;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 设备维修记录
    /// </summary>
    [Serializable()]
    public partial class MachineRepairRecordBiz : BaseMachineBillBiz1<MachineRepairRecordBiz>
    {
        #region 数据更新
        /// <summary>
        /// Writes by insert only, through separate ExecuteNonQuery calls on a Database created from
        /// the "Jalvovia" name. That Database supplies the connection for the bare SqlCommand.
        /// </summary>
        protected override void SaveToDb()
        {
            // When IsCommitAction is false, the method returns and no row is inserted.
            if (!this.IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
          
            string strSql;
            // Column and parameter lists pair by name. A new column needs entries in both lists
            // and a matching Add call.
            strSql = "INSERT INTO JX_MachineRepairRecord (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatClass,Factory,FactoryID,FactoryMonth,Power,UnitName,BizDate,PrjManager,ErrorDeal,Errormessage,RepairInfo,CostMoney,MaintainPerson,Person,ReportDate,Memo)"
                + " VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@UnitName,@BizDate,@PrjManager,@ErrorDeal,@Errormessage,@RepairInfo,@CostMoney,@MaintainPerson,@Person,@ReportDate,@Memo)";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // LinkID takes JXId; the child rows instead link back through this.Id.
            cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.JXId;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@MatID", SqlDbType.VarChar).Value = this.MatID;
            cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = this.MatCode;
            cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = this.MatName; 
            cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = this.MatType;
            cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = this.MatUnit;
            cmd.Parameters.Add("@MatClass", SqlDbType.VarChar).Value = this.MatClass; 
            cmd.Parameters.Add("@Factory", SqlDbType.VarChar).Value = this.Factory;
            cmd.Parameters.Add("@FactoryID", SqlDbType.VarChar).Value = this.FactoryID;
            cmd.Parameters.Add("@FactoryMonth", SqlDbType.VarChar).Value = this.FactoryMonth;
            cmd.Parameters.Add("@Power", SqlDbType.VarChar).Value = Power; 
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
            // BizDate and ReportDate are assigned unformatted, so the text stored in these VarChar
            // columns depends on the parameter's conversion.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate;
            // PrjManager gets DeptManager, MaintainPerson gets BizManager, and Person gets
            // ReportPerson.
            cmd.Parameters.Add("@PrjManager", SqlDbType.VarChar).Value = this.DeptManager;
            cmd.Parameters.Add("@ErrorDeal", SqlDbType.VarChar).Value = this.ErrorDeal;
            cmd.Parameters.Add("@Errormessage", SqlDbType.VarChar).Value = this.Errormessage;
            cmd.Parameters.Add("@CostMoney", SqlDbType.Float).Value = this.CostMoney;
            // RepairInfo is added after CostMoney even though its column comes first. SqlClient
            // binds by name, so the order of Add calls does not matter.
            cmd.Parameters.Add("@RepairInfo", SqlDbType.VarChar).Value = this._RepairInfo;
            cmd.Parameters.Add("@MaintainPerson", SqlDbType.VarChar).Value = this.BizManager;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo; 
             
            db.ExecuteNonQuery(cmd);


            // The child rows go to JX_MachineMaintainRecord_sub, the same table DataPortal_Delete
            // clears by LinkId.
            strSql = "INSERT INTO JX_MachineMaintainRecord_sub (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatAmount,Memo)"
                + " VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@Memo)";
            cmd.CommandText = strSql;
            // One insert per SubList entry, so an empty list adds no child rows. Each child copies
            // the header's PrjID and PrjName and uses this.Id as its LinkID.
            foreach (MachineInfo _Sub in this.SubList)
            {
                // Removes the header parameters on the first pass and the previous child's
                // parameters afterwards. Otherwise @ID and the others would be added twice.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = _Sub.Id;
                cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                cmd.Parameters.Add("@MatID", SqlDbType.VarChar).Value = _Sub.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = _Sub.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = _Sub.MatName;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = _Sub.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = _Sub.MatUnits;
                cmd.Parameters.Add("@MatAmount", SqlDbType.Float).Value = _Sub.MatAmount;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = _Sub.Memo;                
                db.ExecuteNonQuery(cmd);
                // A child is marked only once its insert returns. If an insert throws, the rest of
                // the list stays unmarked.
                _Sub.DoMarkAsOld();
            }
        }

        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            strSql = " delete  from   JX_MachineRepairRecord where  Id=@ID; delete from JX_MachineMaintainRecord_Sub where  LinkId=@ID ";
            cmd.Parameters.Clear();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
        #endregion
        #region 自定义逻辑
        /// <summary>
        /// Example: FunName X, MatName Pump and MatCode P01 give X[Pump P01].
        /// </summary>
        protected override string GetDefaultInstanceName() { return FunName + "[" + this.MatName + " " + this.MatCode + "]"; }
        /// <summary>
        /// Form code A1 gives [A1] and then BizDate as yyyy-MM-dd in brackets.
        /// </summary>
        protected override string GetDefaultKeyWord() { return "[" + this.Code + "][" + this.BizDate.ToString("yyyy-MM-dd") + "]"; }
        /// <summary>
        /// Fields start at 0 or "", and SaveToDb writes those values unless a setter has changed
        /// them.
        /// </summary>
        private float _CostMoney = 0;

        /// <summary>
        /// Every setter here assigns and calls CSLA's PropertyHasChanged only when the value
        /// differs, compared exactly for the float. Setting an equal value leaves the object
        /// unchanged.
        /// </summary>
        public float CostMoney
        {
            get { return this._CostMoney; }
            set
            {
                if (this._CostMoney != value)
                {
                    this._CostMoney = value;
                    PropertyHasChanged("CostMoney");
                }
            }
        }

        private string _Errormessage = "";

        public string Errormessage
        {
            get { return this._Errormessage; }
            set
            {
                if (this._Errormessage != value)
                {
                    this._Errormessage = value;
                    PropertyHasChanged("Errormessage");
                }
            }
        }
        private string _ErrorDeal = "";

        public string ErrorDeal
        {
            get { return this._ErrorDeal; }
            set
            {
                if (this._ErrorDeal != value)
                {
                    this._ErrorDeal = value;
                    PropertyHasChanged("ErrorDeal");
                }
            }
        }
        private string _RepairInfo = "";

        public string RepairInfo
        {
            get { return this._RepairInfo; }
            set
            {
                if (this._RepairInfo != value)
                {
                    this._RepairInfo = value;
                    PropertyHasChanged("RepairInfo");
                }
            }
        }
        private string _UnitName = "";

        public string UnitName
        {
            get { return this._UnitName; }
            set
            {
                if (this._UnitName != value)
                {
                    this._UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }
        }


        /// <summary>
        /// The list is created with the object and has no setter. Its current contents become the
        /// child rows on save.
        /// </summary>
        private MachineInfoList _SubList = new MachineInfoList();
        public MachineInfoList SubList { get { return _SubList; } }

        #endregion
        #region 业务规则

        /// <summary>
        /// Builds one message from every empty field's label and throws it once, so all gaps are
        /// reported together. Example: empty Code alone gives 表单编号, followed by 为必填项。. Returns true
        /// when nothing is missing.
        /// </summary>
        public override bool DoValidate()
        {
            string message = string.Empty;
            if (string.IsNullOrEmpty(this.Code)) message += "表单编号,";
            if (string.IsNullOrEmpty(this.MatName)) message += "机械名称,";
            // This checks the string form of BizDate. The last label has no trailing comma.
            if (string.IsNullOrEmpty(this.BizDate.ToString())) message += "保养日期";
            if (message != string.Empty)
            {
                message += " 为必填项。";
                throw new Exception(message);
            }
            return true;
        }

        #endregion
    }
}
