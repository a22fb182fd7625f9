// Used by RealCostSubjectInputList: the real cost entered for one cost subject
// (CB_CostFactFeeInput_Sub, one row per subject under the input bill MID).
using System;
using System.Data;
using System.Data.SqlClient;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class RealCostSubjectInput : EditTreeChildItem<RealCostSubjectInput>
    {
        /// <summary>
        /// An empty or null id keeps the Id the base object already has. Marking the item as a
        /// child makes it save through its parent list, not on its own.
        /// </summary>
        public static RealCostSubjectInput CreateChildItem(string id)
        {
            RealCostSubjectInput item = new RealCostSubjectInput();
            if (!string.IsNullOrEmpty(id))
                item.Id = id;
            item.DoMarkAsChild();
            return item;
        }

        /// <summary>
        /// SN, Mid and CostID do not call PropertyHasChanged, so changing only them does not make
        /// the item dirty. SN is also not written by the SQL below.
        /// </summary>
        private int _SN = 0;
        public int SN
        {
            get { return _SN; }
            set { _SN = value; }
        }

        private string _Mid = "";
        public string Mid
        {
            get { return _Mid; }
            set { _Mid = value; }
        }

        private string _CostID = "";
        public string CostID
        {
            get { return _CostID; }
            set { _CostID = value; }
        }

        /// <summary>
        /// Only CostMoney and Memo raise a change, and only when the new value differs. For
        /// example, setting 100 over 100 leaves the item clean.
        /// </summary>
        private decimal _CostMoney = 0;
        [PropertyBind("金额(元)", 120, true, 3)]
        public decimal CostMoney
        {
            get { return _CostMoney; }
            set
            {
                if (_CostMoney != value)
                {
                    _CostMoney = value;
                    PropertyHasChanged("CostMoney");
                }
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 150, true, 4)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }

        /// <summary>
        /// The insert and the update share OperationData. The first parameter is the parent passed
        /// by UpdateChild, which RealCostInputBiz sets to itself.
        /// </summary>
        protected void Child_Insert(params object[] parameters)
        {
            OperationData("INSERT INTO CB_CostFactFeeInput_Sub (ID,MID,PRJID,CostID,CostMoney,Memo) VALUES (@ID,@MID,@PRJID,@CostID,@CostMoney,@Memo)", parameters);
        }

        protected void Child_Update(params object[] parameters)
        {
            // The update matches on ID only and rewrites MID, PRJID, CostID, CostMoney and Memo
            // from the current values.
            OperationData("UPDATE CB_CostFactFeeInput_Sub SET MID=@MID,PRJID=@PRJID,CostID=@CostID,CostMoney=@CostMoney,Memo=@Memo WHERE ID=@ID", parameters);
        }

        /// <summary>
        /// Deletes by this item's own Id and does not need the parent parameter.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_CostFactFeeInput_Sub WHERE ID=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
        }

        private void OperationData(string sql, params object[] parameters)
        {
            // With no parameters, or a first parameter that is not IPrj, prj is null and PRJID is
            // written as "" instead of throwing.
            IPrj prj = parameters.Length > 0 ? parameters[0] as IPrj : null;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = Mid;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = prj == null ? "" : prj.PrjId;
            cmd.Parameters.Add("@CostID", SqlDbType.VarChar).Value = CostID;
            cmd.Parameters.Add("@CostMoney", SqlDbType.Decimal).Value = CostMoney;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            // Marking the item old and clean after the write makes a later save an update, and an
            // unchanged item needs no further write.
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
