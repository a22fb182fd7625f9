/*
 * Holds one termination record for a contract. GetById fills most fields from the contract,
 * extension and project tables, and the user supplies the termination reason. GetById passes its
 * criteria object to the CSLA data portal, which calls DataPortal_Fetch to copy the joined columns
 * into the properties. On save, SaveToDb calls DataPortal_Delete to clear any earlier row with the
 * same Id. It then inserts a fresh row into YZHT_CBTermination and sets FA_PactState to 0 on the
 * matching YWHT_YZPact row. DoValidate checks only that Reason is filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Contract.ConBiz
{
    /// <summary>
    /// 合同终止[业务层]
    /// </summary>
    [Serializable]
    public class ContractTerminationBiz : BaseInstanceBiz<ContractTerminationBiz>, IContract
    {
        #region  业务属性
        /// <summary>
        /// Key of the contract this termination belongs to. Unlike the other fields it carries no
        /// PropertyBind attribute, and both the fetch and the pact state update select rows by it.
        /// </summary>
        private string _ContractId = "";
        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                // Every setter in this region has the same shape: the field is written and
                // PropertyHasChanged is raised only when the new value differs. Assigning an equal
                // value therefore reports no change.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }
        private string _ContractCode = "";
        /// <summary>
        /// ContractCode is the only property here with a Summary attribute. The last PropertyBind
        /// argument numbers the bound properties from 1 here up to 18 on Reason.
        /// </summary>
        [Summary(SummaryType.Count, "")]
        [PropertyBind("合同编码", 100, true, 1)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }
        private string _ContractName = "";
        [PropertyBind("合同名称", 100, true, 2)]
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }
        private string _JiaFangName = "";
        [PropertyBind("发包方", 100, true, 3)]
        public string JiaFangName
        {
            get { return _JiaFangName; }
            set
            {
                if (_JiaFangName != value)
                {
                    _JiaFangName = value;
                    PropertyHasChanged("JiaFangName");
                }
            }
        }
        private string _Address = "";
        [PropertyBind("工程地点", 100, true, 4)]
        public string Address
        {
            get { return _Address; }
            set
            {
                if (_Address != value)
                {
                    _Address = value;
                    PropertyHasChanged("Address");
                }
            }
        }
        /// <summary>
        /// ContractMoney and BuildArea are the only numeric fields; both default to 0 and are sent
        /// as SqlDbType.Decimal, while the text fields default to an empty string.
        /// </summary>
        private decimal _ContractMoney = 0;
        [PropertyBind("合同价款", 100, true, 5)]
        public decimal ContractMoney
        {
            get { return _ContractMoney; }
            set
            {
                if (_ContractMoney != value)
                {
                    _ContractMoney = value;
                    PropertyHasChanged("ContractMoney");
                }
            }
        }
        private string _PayType = "";
        [PropertyBind("付款方式", 100, true, 6)]
        public string PayType
        {
            get { return _PayType; }
            set
            {
                if (_PayType != value)
                {
                    _PayType = value;
                    PropertyHasChanged("PayType");
                }
            }
        }
        private string _Floor = "";
        [PropertyBind("层数", 100, true, 7)]
        public string Floor
        {
            get { return _Floor; }
            set
            {
                if (_Floor != value)
                {
                    _Floor = value;
                    PropertyHasChanged("Floor");
                }
            }
        }
        private decimal _BuildArea = 0;
        [PropertyBind("建筑面积", 100, true, 8)]
        public decimal BuildArea
        {
            get { return _BuildArea; }
            set
            {
                if (_BuildArea != value)
                {
                    _BuildArea = value;
                    PropertyHasChanged("BuildArea");
                }
            }
        }
        /// <summary>
        /// Has no initializer, so it starts as SmartDate's default value. On save it is written as
        /// yyyy-MM-dd text rather than as a date type.
        /// </summary>
        private SmartDate _ContractDate;
        [PropertyBind("签订日期", 100, true, 9)]
        public SmartDate ContractDate
        {
            get { return _ContractDate; }
            set
            {
                if (_ContractDate != value)
                {
                    _ContractDate = value;
                    PropertyHasChanged("ContractDate");
                }
            }
        }
        private string _BuildType = "";
        [PropertyBind("结构类型", 100, true, 10)]
        public string BuildType
        {
            get { return _BuildType; }
            set
            {
                if (_BuildType != value)
                {
                    _BuildType = value;
                    PropertyHasChanged("BuildType");
                }
            }
        }
        private string _Quailty = "";
        [PropertyBind("质量标准", 100, true, 11)]
        public string Quailty
        {
            get { return _Quailty; }
            set
            {
                if (_Quailty != value)
                {
                    _Quailty = value;
                    PropertyHasChanged("Quailty");
                }
            }
        }
        private string _warrantType = "";
        [PropertyBind("担保方式", 100, true, 12)]
        public string warrantType
        {
            get { return _warrantType; }
            set
            {
                if (_warrantType != value)
                {
                    _warrantType = value;
                    PropertyHasChanged("warrantType");
                }
            }
        }
        private string _SignAddress = "";
        [PropertyBind("签约地点", 100, true, 13)]
        public string SignAddress
        {
            get { return _SignAddress; }
            set
            {
                if (_SignAddress != value)
                {
                    _SignAddress = value;
                    PropertyHasChanged("SignAddress");
                }
            }
        }
        private string _CBContent = "";
        [PropertyBind("承包内容", 100, true, 14)]
        public string CBContent
        {
            get { return _CBContent; }
            set
            {
                if (_CBContent != value)
                {
                    _CBContent = value;
                    PropertyHasChanged("CBContent");
                }
            }
        }
        private string _CBType = "";
        [PropertyBind("承包方式", 100, true, 15)]
        public string CBType
        {
            get { return _CBType; }
            set
            {
                if (_CBType != value)
                {
                    _CBType = value;
                    PropertyHasChanged("CBType");
                }
            }
        }
        private string _ContractText = "";
        [PropertyBind("合同采用文本", 100, true, 16)]
        public string ContractText
        {
            get { return _ContractText; }
            set
            {
                if (_ContractText != value)
                {
                    _ContractText = value;
                    PropertyHasChanged("ContractText");
                }
            }
        }
        private string _ContractAmount = "";
        [PropertyBind("合同份数", 100, true, 17)]
        public string ContractAmount
        {
            get { return _ContractAmount; }
            set
            {
                if (_ContractAmount != value)
                {
                    _ContractAmount = value;
                    PropertyHasChanged("ContractAmount");
                }
            }
        }
        /// <summary>
        /// The only field DoValidate requires. DataPortal_Fetch never loads it, so it must be
        /// entered after GetById.
        /// </summary>
        private string _Reason = "";
        [PropertyBind("解约事项及原因", 100, true, 18)]
        public string Reason
        {
            get { return _Reason; }
            set
            {
                if (_Reason != value)
                {
                    _Reason = value;
                    PropertyHasChanged("Reason");
                }
            }
        }

        #endregion

        /// <summary>
        /// Gathers the labels of missing required fields into one message. With Reason empty, the
        /// text becomes the label, a comma and the required suffix, and an Exception with that text
        /// is thrown; the method never returns false.
        /// </summary>
        public override bool DoValidate()
        {
            string tmpStr = string.Empty;
            if (Reason.ToString() == string.Empty)
                tmpStr += "解约事项及原因,";
            if (tmpStr != string.Empty)
            {
                tmpStr += " 为必填项。";
                throw new Exception(tmpStr);
            }
            return true;
        }

        #region Save & Delete

        /// <summary>
        /// 保存到数据表
        /// </summary>
        protected override void SaveToDb()
        {
            // Nothing is written unless the object is in a commit action, so calling save outside
            // one is a silent no-op.
            if (!IsCommitAction) return;

            string cSql = "";
            // The connection comes from the Enterprise Library configuration entry named Jalvovia.
            // One SqlCommand object is reused for both statements below.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            if (IsDeleted)
            {
            }
            else if (IsCommitAction)
            {
                //先删除本单据再插入
                DataPortal_Delete(this.Id);

                // The row with this Id was just removed, so this insert acts as a replace: saving
                // the same record twice leaves one row, not two.
                cSql = " Insert Into YZHT_CBTermination (Id,PrjId,PrjName,ContractId,ContractCode,ContractName,JiaFangName,Address,ContractMoney,PayType,Floor,BuildArea,ContractDate,BuildType,Quailty,warrantType,SignAddress,CBContent,CBType,ContractText,ContractAmount,Reason,BizDate) "
                     + "Values( @Id,@PrjId,@PrjName,@ContractId,@ContractCode,@ContractName,@JiaFangName,@Address,@ContractMoney,@PayType,@Floor,@BuildArea,@ContractDate,@BuildType,@Quailty,@warrantType,@SignAddress,@CBContent,@CBType,@ContractText,@ContractAmount,@Reason,@BizDate);";

                // The parameter list is cleared here and again before the update, because both
                // statements reuse the same SqlCommand and the update declares @ContractId a
                // second time.
                cm.Parameters.Clear();
                cm.CommandText = cSql;
                cm.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;
                cm.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = this.PrjId;
                cm.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                cm.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = this.ContractId;
                cm.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = this.ContractCode;
                cm.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = this.ContractName;
                cm.Parameters.Add("@JiaFangName", SqlDbType.VarChar).Value = this.JiaFangName;
                cm.Parameters.Add("@Address", SqlDbType.VarChar).Value = this.Address;
                cm.Parameters.Add("@ContractMoney", SqlDbType.Decimal).Value = this.ContractMoney;
                cm.Parameters.Add("@PayType", SqlDbType.VarChar).Value = this.PayType;
                cm.Parameters.Add("@Floor", SqlDbType.VarChar).Value = this.Floor;
                cm.Parameters.Add("@BuildArea", SqlDbType.Decimal).Value = this.BuildArea;
                // Dates are passed as VarChar text in yyyy-MM-dd form, so only year, month and day
                // are stored and any time of day is dropped. BizDate below is formatted the same
                // way.
                cm.Parameters.Add("@ContractDate", SqlDbType.VarChar).Value = this.ContractDate.ToString("yyyy-MM-dd");
                cm.Parameters.Add("@BuildType", SqlDbType.VarChar).Value = this.BuildType;
                cm.Parameters.Add("@Quailty", SqlDbType.VarChar).Value = this.Quailty;
                cm.Parameters.Add("@warrantType", SqlDbType.VarChar).Value = this.warrantType;
                cm.Parameters.Add("@SignAddress", SqlDbType.VarChar).Value = this.SignAddress;
                cm.Parameters.Add("@CBContent", SqlDbType.VarChar).Value = this.CBContent;
                cm.Parameters.Add("@CBType", SqlDbType.VarChar).Value = this.CBType;
                cm.Parameters.Add("@ContractText", SqlDbType.VarChar).Value = this.ContractText;
                cm.Parameters.Add("@ContractAmount", SqlDbType.VarChar).Value = this.ContractAmount;
                cm.Parameters.Add("@Reason", SqlDbType.VarChar).Value = this.Reason;             
                cm.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                db.ExecuteNonQuery(cm);
                // After the termination row is stored, FA_PactState is set to 0 in YWHT_YZPact,
                // only on the row whose FA_ID equals ContractId. The delete, insert and update run
                // as three separate ExecuteNonQuery calls, in that order.
                string sqlPact = "UPDATE YWHT_YZPact SET FA_PactState=0 WHERE FA_ID=@ContractId";
                if (!string.IsNullOrEmpty(sqlPact))
                {
                    cm.Parameters.Clear();
                    cm.CommandText = sqlPact;
                    // A null ContractId is sent as an empty string, which matches no row unless
                    // some FA_ID is itself empty.
                    cm.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = (object)this.ContractId ?? string.Empty;
                    db.ExecuteNonQuery(cm);
                }

                // These three state calls run only after both statements have succeeded; an
                // exception from either statement skips them.
                DoMarkAsOld();
                DoMarkClean();
                MarkCommited(true);
            }
        }

        /// <summary>
        /// 删除数据库对应的记录
        /// </summary>
        /// <param name="id"></param>
        protected override void DataPortal_Delete(string id)
        {
            // The base deletion runs first, then this class removes its own row from
            // YZHT_CBTermination by Id. SaveToDb also calls this method before every insert, so
            // whatever the base class does here also happens on every save.
            base.DataPortal_Delete(id);

            string cSql = "";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            //删除主表语句
            cSql = " delete  from   YZHT_CBTermination where  Id=@ID ; ";
            cm.Parameters.Clear();
            cm.CommandText = cSql;
            cm.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cm);

        }
        #endregion

        #region GetById

        /// <summary>
        /// The criteria object must already have ContractId and PrjId set. The data portal creates
        /// a new instance and runs DataPortal_Fetch on it, so the object passed in is not the one
        /// filled.
        /// </summary>
        public static ContractTerminationBiz GetById(ContractTerminationBiz biz)
        {
            return DataPortal.Fetch<ContractTerminationBiz>(biz);
        }

        protected void DataPortal_Fetch(ContractTerminationBiz biz)
        {        
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Both filters must match, so a contract registered under another project returns
            // nothing. The left joins keep the contract row even without an extension or project
            // row; those columns then come back null, and SafeDataReader turns them into empty
            // strings or zero.
            string sql = @" SELECT a.FA_Id,a.FA_PrjId,a.FA_PactNo,a.FA_PactName,a.Fa_JiaFangId,a.Fa_JiaFangName, 
                   a.Fa_YIFangName,a.Fa_EndorseDate,a.FA_PactMoney,a.FA_PayMode,a.FA_Quality,a.FA_JobContent,a.FA_ProjectPlace,b.FA_BuildArea,b.FA_FloorNum,b.FA_ProvinceArea,b.FA_ConstructStyle,c.CBStyle FROM YWHT_YZPACT a   
                   left Join YWHT_YZPactEx b on a.FA_ID =b.FA_ID  
                   left join PSYS_PrjInfo c on a.FA_PrjID=c.PrjID
                    where a.FA_Id=@ContractId  and a.FA_PrjID=@PrjId ";


            SqlCommand comm = new SqlCommand(sql);       
            comm.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = biz.ContractId;
            comm.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = biz.PrjId;

            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(comm));
            // With no matching row the loop never runs and every field keeps its default. If the
            // joins yield several rows, the last row's values remain. Each value goes through its
            // property setter, so a change from the default raises PropertyHasChanged.
            while (sdr.Read())
            {
                this.ContractId = sdr.GetString("fa_id");
                this.ContractCode = sdr.GetString("Fa_PactNo");
                this.ContractName = sdr.GetString("Fa_PactName");
                this.ContractDate = sdr.GetDateTime("Fa_EndorseDate");
                this.JiaFangName = sdr.GetString("Fa_JiaFangName");
                this.PayType =sdr.GetString("FA_PayMode");
                this.Quailty = sdr.GetString("FA_Quality");
                this.CBContent = sdr.GetString("FA_JobContent");            
                this.ContractMoney = sdr.GetDecimal("FA_PactMoney");
                // Address joins the province area and the project place with no separator, for
                // example "A" and "B" give "AB". A null part contributes an empty string.
                this.Address = sdr.GetString("FA_ProvinceArea")+ sdr.GetString("FA_ProjectPlace");
                this.BuildArea = sdr.GetDecimal("FA_BuildArea");
                this.Floor = sdr.GetString("FA_FloorNum");
                this.BuildType = sdr.GetString("FA_ConstructStyle");                
                // SignAddress, warrantType, ContractText, ContractAmount and Reason are not read
                // here and keep their defaults.
                this.CBType = sdr.GetString("CBStyle");
            }
            sdr.Close();
        }
        #endregion

    }
}
