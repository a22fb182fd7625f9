/*
 * Holds one contract explanation record and moves it to and from the YWHT_PactIntentionRegist
 * table. BaseConExplanationInfoBiz implements the IConExplanationBase properties with CSLA read
 * and write checks. Fetch loads one row by FC_ID into the backing fields. A commit save deletes
 * the row by Id and inserts a fresh one from the current values. The static factory, the delete
 * method and the fetch criteria are all typed to the concrete ConExplanationInfoBiz.
 */
namespace Jalvovia.Contract
{
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

	public partial interface IConExplanationBase
	{
		/// <summary>
		/// Each member is read from one YWHT_PactIntentionRegist column in DataPortal_Fetch and
		/// written back in SaveToDb; for example, Con_MName maps to FC_PactName.
		/// </summary>
		string Con_MName {get;set;}
		string Con_MCode {get;set;}
		string Con_MID {get;set;}
		int? Con_MFlag {get;set;}
		string Con_ExpnPPL {get;set;}
		SmartDate Expn_Date {get;set;}
		string Con_Compose {get;set;}
		string CompanyID {get;set;}
		string Con_PrjAddr {get;set;}
		string Con_RecordPPL {get;set;}
		string Con_AttendPPL {get;set;}
		string Con_LawPerperty {get;set;}
		string Con_Scope {get;set;}
		string Con_PriceCompose {get;set;}
		string Con_SecondPrice {get;set;}
		string Con_MaterialServe {get;set;}
		string Con_PrjTerm {get;set;}
		string Con_Qulity {get;set;}
		string Con_SafetyQulity {get;set;}
		string Con_PayCertified {get;set;}
		string Con_ModifyClaims {get;set;}
		string Remark1 {get;set;}
		string Remark2 {get;set;}
	}

	/// <summary>
	/// T is passed to BaseInstanceBiz so the base works with the concrete subclass, and
	/// ConExplanationInfoBiz closes it over itself.
	/// </summary>
	[Serializable()]
	public class BaseConExplanationInfoBiz<T> : BaseInstanceBiz<T>,IMContractSelect, IConExplanationBase
	where T : BaseInstanceBiz<T>
	{
		/// <summary>
		/// DataPortal_Fetch assigns most of these fields directly, bypassing the setters, so
		/// loading them neither checks write permission nor raises PropertyHasChanged.
		/// </summary>
		private string con_MName;
		private string con_MCode;
		private string con_MID;
		private int? con_MFlag;
		private string con_ExpnPPL = null ;
		private SmartDate expn_Date;
		private string con_Compose = null ;
		private string companyID;
		private string con_PrjAddr = null ;
		private string con_RecordPPL = null ;
		private string con_AttendPPL = null ;
		private string con_LawPerperty = null ;
		private string con_Scope = null ;
		private string con_PriceCompose = null ;
		private string con_SecondPrice = null ;
		private string con_MaterialServe = null ;
		private string con_PrjTerm = null ;
		private string con_Qulity = null ;
		private string con_SafetyQulity = null ;
		private string con_PayCertified = null ;
		private string con_ModifyClaims = null ;
		private string _Remark1 = null ;
		private string _Remark2 = null ;

		/// <summary>
		/// Most setters follow this pattern. CanWriteProperty with true throws when writing is not
		/// allowed, and PropertyHasChanged runs only when the value differs, so assigning an equal
		/// value leaves the object's dirty state alone.
		/// </summary>
		public string Con_MName
		{
			get {CanReadProperty("Con_MName", true); return con_MName;}
			set
			{
				CanWriteProperty("Con_MName", true);
				if (con_MName != value)
				{
					con_MName = value;
					PropertyHasChanged("Con_MName");
				}
			}
		}

		public string Con_MCode
		{
			get {CanReadProperty("Con_MCode", true); return con_MCode;}
			set
			{
				CanWriteProperty("Con_MCode", true);
				if (con_MCode != value)
				{
					con_MCode = value;
					PropertyHasChanged("Con_MCode");
				}
			}
		}

		public string Con_MID
		{
			get {CanReadProperty("Con_MID", true); return con_MID;}
			set
			{
				CanWriteProperty("Con_MID", true);
				if (con_MID != value)
				{
					con_MID = value;
					PropertyHasChanged("Con_MID");
				}
			}
		}

		/// <summary>
		/// Stores a contract class number that GetDefaultInstanceName compares with MContractClass
		/// values; null matches none of them.
		/// </summary>
		public int? Con_MFlag
		{
			get {CanReadProperty("Con_MFlag", true); return con_MFlag;}
			set
			{
				CanWriteProperty("Con_MFlag", true);
				if (con_MFlag != value)
				{
					con_MFlag = value;
				}
			}
		}

		public string Con_ExpnPPL
		{
			get {CanReadProperty("Con_ExpnPPL", true); return con_ExpnPPL;}
			set
			{
				CanWriteProperty("Con_ExpnPPL", true);
				if (con_ExpnPPL != value)
				{
					con_ExpnPPL = value;
					PropertyHasChanged("Con_ExpnPPL");
				}
			}
		}

		/// <summary>
		/// SmartDate supplies value equality for !=, so setting an equal date does not count as a
		/// change.
		/// </summary>
		public SmartDate Expn_Date
		{
			get {CanReadProperty("Expn_Date", true); return expn_Date;}
			set
			{
				CanWriteProperty("Expn_Date", true);
				if (expn_Date != value)
				{
					expn_Date = value;
					PropertyHasChanged("Expn_Date");
				}
			}
		}

		public string Con_Compose
		{
			get {CanReadProperty("Con_Compose", true); return con_Compose;}
			set
			{
				CanWriteProperty("Con_Compose", true);
				if (con_Compose != value)
				{
					con_Compose = value;
					PropertyHasChanged("Con_Compose");
				}
			}
		}

		public string CompanyID
		{
			get {CanReadProperty("CompanyID", true); return companyID;}
			set
			{
				CanWriteProperty("CompanyID", true);
				if (companyID != value)
				{
					companyID = value;
					PropertyHasChanged("CompanyID");
				}
			}
		}

		public string Con_PrjAddr
		{
			get {CanReadProperty("Con_PrjAddr", true); return con_PrjAddr;}
			set
			{
				CanWriteProperty("Con_PrjAddr", true);
				if (con_PrjAddr != value)
				{
					con_PrjAddr = value;
					PropertyHasChanged("Con_PrjAddr");
				}
			}
		}

		public string Con_RecordPPL
		{
			get {CanReadProperty("Con_RecordPPL", true); return con_RecordPPL;}
			set
			{
				CanWriteProperty("Con_RecordPPL", true);
				if (con_RecordPPL != value)
				{
					con_RecordPPL = value;
					PropertyHasChanged("Con_RecordPPL");
				}
			}
		}

		public string Con_AttendPPL
		{
			get {CanReadProperty("Con_AttendPPL", true); return con_AttendPPL;}
			set
			{
				CanWriteProperty("Con_AttendPPL", true);
				if (con_AttendPPL != value)
				{
					con_AttendPPL = value;
					PropertyHasChanged("Con_AttendPPL");
				}
			}
		}

		public string Con_LawPerperty
		{
			get {CanReadProperty("Con_LawPerperty", true); return con_LawPerperty;}
			set
			{
				CanWriteProperty("Con_LawPerperty", true);
				if (con_LawPerperty != value)
				{
					con_LawPerperty = value;
					PropertyHasChanged("Con_LawPerperty");
				}
			}
		}

		public string Con_Scope
		{
			get {CanReadProperty("Con_Scope", true); return con_Scope;}
			set
			{
				CanWriteProperty("Con_Scope", true);
				if (con_Scope != value)
				{
					con_Scope = value;
					PropertyHasChanged("Con_Scope");
				}
			}
		}

		public string Con_PriceCompose
		{
			get {CanReadProperty("Con_PriceCompose", true); return con_PriceCompose;}
			set
			{
				CanWriteProperty("Con_PriceCompose", true);
				if (con_PriceCompose != value)
				{
					con_PriceCompose = value;
					PropertyHasChanged("Con_PriceCompose");
				}
			}
		}

		public string Con_SecondPrice
		{
			get {CanReadProperty("Con_SecondPrice", true); return con_SecondPrice;}
			set
			{
				CanWriteProperty("Con_SecondPrice", true);
				if (con_SecondPrice != value)
				{
					con_SecondPrice = value;
					PropertyHasChanged("Con_SecondPrice");
				}
			}
		}

		public string Con_MaterialServe
		{
			get {CanReadProperty("Con_MaterialServe", true); return con_MaterialServe;}
			set
			{
				CanWriteProperty("Con_MaterialServe", true);
				if (con_MaterialServe != value)
				{
					con_MaterialServe = value;
					PropertyHasChanged("Con_MaterialServe");
				}
			}
		}

		public string Con_PrjTerm
		{
			get {CanReadProperty("Con_PrjTerm", true); return con_PrjTerm;}
			set
			{
				CanWriteProperty("Con_PrjTerm", true);
				if (con_PrjTerm != value)
				{
					con_PrjTerm = value;
					PropertyHasChanged("Con_PrjTerm");
				}
			}
		}

		public string Con_Qulity
		{
			get {CanReadProperty("Con_Qulity", true); return con_Qulity;}
			set
			{
				CanWriteProperty("Con_Qulity", true);
				if (con_Qulity != value)
				{
					con_Qulity = value;
					PropertyHasChanged("Con_Qulity");
				}
			}
		}

		public string Con_SafetyQulity
		{
			get {CanReadProperty("Con_SafetyQulity", true); return con_SafetyQulity;}
			set
			{
				CanWriteProperty("Con_SafetyQulity", true);
				if (con_SafetyQulity != value)
				{
					con_SafetyQulity = value;
					PropertyHasChanged("Con_SafetyQulity");
				}
			}
		}

		public string Con_PayCertified
		{
			get {CanReadProperty("Con_PayCertified", true); return con_PayCertified;}
			set
			{
				CanWriteProperty("Con_PayCertified", true);
				if (con_PayCertified != value)
				{
					con_PayCertified = value;
					PropertyHasChanged("Con_PayCertified");
				}
			}
		}

		public string Con_ModifyClaims
		{
			get {CanReadProperty("Con_ModifyClaims", true); return con_ModifyClaims;}
			set
			{
				CanWriteProperty("Con_ModifyClaims", true);
				if (con_ModifyClaims != value)
				{
					con_ModifyClaims = value;
					PropertyHasChanged("Con_ModifyClaims");
				}
			}
		}

		public string Remark1
		{
			get {CanReadProperty("Remark1", true); return _Remark1;}
			set
			{
				CanWriteProperty("Remark1", true);
				if (_Remark1 != value)
				{
					_Remark1 = value;
					PropertyHasChanged("Remark1");
				}
			}
		}

		public string Remark2
		{
			get {CanReadProperty("Remark2", true); return _Remark2;}
			set
			{
				CanWriteProperty("Remark2", true);
				if (_Remark2 != value)
				{
					_Remark2 = value;
					PropertyHasChanged("Remark2");
				}
			}
		}

		/// <summary>
		/// Creates an instance through the data portal, which runs DataPortal_Create below to
		/// assign a new Id.
		/// </summary>
		public static ConExplanationInfoBiz NewContract()
		{
			return DataPortal.Create<ConExplanationInfoBiz>();
		}

		/// <summary>
		/// Wraps the id in a SingleCriteria and sends it through the data portal for deletion.
		/// </summary>
		public static void DeleteContract(string id)
		{
			DataPortal.Delete(new SingleCriteria<ConExplanationInfoBiz, string>(id));
		}

		/// <summary>
		/// RunLocal keeps creation on the calling side. The only setup is a new GUID string as Id.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			Id = Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Collects the missing required fields, here only Con_MCode, into one message and throws
		/// instead of returning false. With Con_MCode empty the message becomes 主合同编码, 为必填项。 and
		/// true is returned only when nothing is missing.
		/// </summary>
		public override bool DoValidate()
		{
			string errorDescribe = string.Empty;
			if (string.IsNullOrEmpty(Con_MCode))errorDescribe+="主合同编码,";
			if(!string.IsNullOrEmpty(errorDescribe))
			{
				errorDescribe+=" 为必填项。";
				throw new Exception(errorDescribe);
			}
			return true;
		}

		/// <summary>
		/// Loads one record by FC_ID. A criteria of another type or a null key returns early,
		/// leaving every field unchanged and skipping MarkOld.
		/// </summary>
		protected override void DataPortal_Fetch(object criteria)
		{
			SingleCriteria<ConExplanationInfoBiz, string> singleCritaria = criteria as SingleCriteria<ConExplanationInfoBiz, string>;
			if(singleCritaria == null) return;
			if(singleCritaria.Value == null) return;

			Database db = DatabaseFactory.CreateDatabase("Jalvovia");
			string SQL ="SELECT * FROM YWHT_PactIntentionRegist WHERE FC_ID =@ID";
			DbCommand command = db.GetSqlStringCommand(SQL);
			db.AddInParameter(command, "@ID", DbType.String, singleCritaria.Value);
			// SafeDataReader turns database nulls into empty strings, 0 or an empty SmartDate, so
			// a null FC_Flag loads as 0 rather than null.
			SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
			// If several rows match, each overwrites the fields and the last one wins. If none
			// match, the fields keep their values but MarkOld still runs.
			while (reader.Read())
			{
				// Id, prjId, LinkId and UserName are inherited members. The column names read here
				// must match those SaveToDb writes.
				Id=reader.GetString("FC_ID");
				prjId=reader.GetString("FC_PrjID");
				LinkId=reader.GetString("_LinkID");
				con_MID=reader.GetString("FC_MID");
				con_MName=reader.GetString("FC_PactName");
				con_MCode=reader.GetString("FC_PactID");
				con_ExpnPPL=reader.GetString("FC_PactIntentionMan");
				con_PrjAddr=reader.GetString("FC_PrjAddr");
				con_RecordPPL=reader.GetString("FC_PactRegistMan");
				expn_Date=reader.GetSmartDate("FC_IntentionDate");
				con_AttendPPL=reader.GetString("FC_Man");
				con_Compose=reader.GetString("FC_PactCompose");
				con_LawPerperty=reader.GetString("FC_PactLaw");
				con_Scope=reader.GetString("FC_PactBorder");
				con_PriceCompose=reader.GetString("FC_PactPrice");
				con_SecondPrice=reader.GetString("FC_SecendPrice");
				con_MaterialServe=reader.GetString("FC_MaterialServe");
				con_PrjTerm=reader.GetString("FC_PrjTime");
				con_Qulity=reader.GetString("FC_Qulity");
				con_SafetyQulity=reader.GetString("FC_SafetyAndQulity");
				con_PayCertified=reader.GetString("FC_PrjMoneyPay");
				con_ModifyClaims=reader.GetString("FC_PactChange");
				con_MFlag=reader.GetInt32("FC_Flag");
				UserName=reader.GetString("username");
				companyID=reader.GetString("FC_CompanyID");
				// Remark1 and Remark2 go through their setters, so they raise PropertyHasChanged
				// while loading; the MarkOld call below clears that dirty state, which is why it
				// must come after the loop.
				Remark1=reader.GetString("FC_Remark1");
				Remark2=reader.GetString("FC_Remark2");
			}
			// MarkOld leaves the object marked as neither new nor dirty.
			MarkOld();
			reader.Close();
		}

		/// <summary>
		/// Writes only when IsCommitAction is set. It first deletes any row with this Id, then
		/// inserts the current values only if IsCommited is false, so a save replaces the row
		/// rather than updating it in place.
		/// </summary>
		protected override void SaveToDb()
		{
			if (IsCommitAction)
			{
				DeleteDB(Id);
				Database db = DatabaseFactory.CreateDatabase("Jalvovia");
				// This list and the values array are kept in the same order, 27 entries each, and
				// each column name with an @ prefix is its parameter name; adding a column means
				// adding to both arrays at the same position.
				string[] propertylist = 
				{ 
					"FC_ID", 
					"FC_PrjID", 
					"_LinkID", 
					"FC_MID", 
					"FC_PactName", 
					"FC_PactID", 
					"FC_PactIntentionMan", 
					"FC_PrjAddr", 
					"FC_PactRegistMan", 
					"FC_IntentionDate", 
					"FC_Man", 
					"FC_PactCompose", 
					"FC_PactLaw", 
					"FC_PactBorder", 
					"FC_PactPrice", 
					"FC_SecendPrice", 
					"FC_MaterialServe", 
					"FC_PrjTime", 
					"FC_Qulity", 
					"FC_SafetyAndQulity", 
					"FC_PrjMoneyPay", 
					"FC_PactChange", 
					"FC_Flag", 
					"username", 
					"FC_CompanyID", 
					"FC_Remark1", 
					"FC_Remark2"
				};

				// Entries written as properties, such as Con_MID, Con_MFlag and Remark1, go
				// through their getters and so through CanReadProperty; the rest read the fields
				// directly.
				object[] values = 
				{ 
					Id, 
					PrjId, 
					LinkId, 
					Con_MID, 
					con_MName, 
					con_MCode, 
					con_ExpnPPL, 
					con_PrjAddr, 
					con_RecordPPL, 
					expn_Date, 
					con_AttendPPL, 
					con_Compose, 
					con_LawPerperty, 
					con_Scope, 
					con_PriceCompose, 
					con_SecondPrice, 
					con_MaterialServe, 
					con_PrjTerm, 
					con_Qulity, 
					con_SafetyQulity, 
					con_PayCertified, 
					con_ModifyClaims, 
					Con_MFlag, 
					UserName, 
					companyID, 
					Remark1, 
					Remark2
				};

				StringBuilder sb = new StringBuilder();
				string sbPropertyNames, sbValuesNames;
				// For the first three columns the loop builds FC_ID,FC_PrjID,_LinkID and
				// @FC_ID,@FC_PrjID,@_LinkID, one placeholder per column.
				if (!IsCommited)
				{
					sbPropertyNames = propertylist[0];
					sbValuesNames = "@" + propertylist[0];
					for (int i = 1; i < propertylist.Length; i++)
					{
						sbPropertyNames += "," + propertylist[i];
						sbValuesNames += ",@" + propertylist[i];
					}
					sb.AppendFormat("INSERT INTO YWHT_PactIntentionRegist ({0}) VALUES ({1})", sbPropertyNames, sbValuesNames);
					Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sb.ToString(), propertylist, values);
				}
			}
		}

		/// <summary>
		/// Runs the base delete first, then removes the explanation row through DeleteDB.
		/// </summary>
		protected override void DataPortal_Delete(string id)
		{
			base.DataPortal_Delete(id);
			DeleteDB(id);
		}

		/// <summary>
		/// Deletes the row whose FC_ID equals id, sending id as a VarChar parameter. SaveToDb also
		/// calls it to clear the old row before inserting.
		/// </summary>
		public void DeleteDB(string id)
		{
			string sqlStr;
			Database dtb = DatabaseFactory.CreateDatabase("Jalvovia");
			SqlCommand dbCommand = new SqlCommand();
			sqlStr = " delete "//删除合同交底信息
				+ " from "
				+ "   YWHT_PactIntentionRegist " 
				+ " where "
				+ "  FC_ID=@ID";
			dbCommand.Parameters.Clear();
			dbCommand.CommandText = sqlStr;
			dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
			dtb.ExecuteNonQuery(dbCommand);
		}

		/// <summary>
		/// With Con_MName set, the name is returned with the suffix 交底 appended. Otherwise a label
		/// is chosen from Con_MFlag, and an empty string is returned when the flag is null or
		/// matches none of the listed MContractClass values.
		/// </summary>
		protected override string GetDefaultInstanceName()
		{
			if(!string.IsNullOrEmpty(con_MName)) return con_MName+"交底";
            else
            {

                // Comparing the nullable flag with an int yields false when the flag is null, so
                // null falls through every branch.
                string flagName = "";

                if (con_MFlag == (int)MContractClass.YZ_CONTRACT) { flagName = "业主合同交底"; }
                else if (con_MFlag == (int)MContractClass.ZL_CONTRACT) { flagName = "租赁合同交底"; }
                else if (con_MFlag == (int)MContractClass.CB_CONTRACT) { flagName = "承包合同交底"; }
                else if (con_MFlag == (int)MContractClass.CG_CONTRACT) { flagName = "采购合同交底"; }
                else if (con_MFlag == (int)MContractClass.FB_CONTRACT) { flagName = "分包合同交底"; }
                else if (con_MFlag == (int)MContractClass.QT_CONTRACT) { flagName = "其它合同交底"; }
                
                return flagName;
            }
		}
	}

	/// <summary>
	/// Concrete type that closes the generic base over itself and adds no members.
	/// </summary>
	[Serializable()]
	public class ConExplanationInfoBiz : BaseConExplanationInfoBiz<ConExplanationInfoBiz>
	{
	}
}
