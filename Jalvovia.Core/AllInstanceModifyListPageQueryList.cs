/*
 * Fetches one page of PSYS_User_Data rows as InstanceFlowItem children through the
 * ST_SqlPageQueryList stored procedure, and records the procedure's @Total output. The caller sets
 * PrjId, FunId, QueryStr, PageIndex and PageSize on an instance and hands it to the base Get,
 * which sends that instance to DataPortal_Fetch as criteria. Table, column list and order come
 * from the constructor. The where fragment is built from the criteria values as literal SQL text.
 */
using System;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary;
using Csla.Data;
using Csla;
using System.Data;
using System.Data.Common;


namespace Jalvovia.Core
{
    [Serializable()]
    public class AllInstanceModifyListPageQueryList : BaseSqlPageQueryList<AllInstanceModifyListPageQueryList, InstanceFlowItem>
    {
        private string _PrjId;
        private string _FunId;

        public AllInstanceModifyListPageQueryList()
        {
            // These are set in the constructor so the instance the data portal creates for the
            // fetch already holds them. The fetch reads them from this, not from the criteria.
            OrderStr = " Order by PU_IsCommit ,PU_CreateDate desc";
            TableName = " PSYS_User_Data ";
            TabFiles = " PU_KeyID as Id ,PU_PRJID as PrjId ,PU_Caption as Name ,PU_HasAttach as HasAttach ,PU_CreateUser as CreateUser ,PU_CreateDate as CreateDate ,PU_CommitUser as CommitUser ,PU_CommitDate as CommitDate,PU_KeyWord  as KeyWord,PU_IsCommit as IsCommit,Pu_OperateFlowId as  OperateFlowId ,PU_OperateFlowGUID as OperateFlowGUID ,pu_postil as Postil ";
          
        }

        public string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {

                _PrjId = value;
            }
        }

        public string FunId
        {
            get
            {
                return _FunId;
            }
            set
            {

                _FunId = value;
            }
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so a value stays inside its quoted literal, for example
            // a'b becomes a''b. A null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        protected void DataPortal_Fetch(AllInstanceModifyListPageQueryList biz)
        {
            string whereStr = String.Empty;
            // With a project id, both filters apply. A null FunId then concatenates as an empty
            // string, which gives PU_PFunID=''. Without a project id, only a non-empty FunId
            // filters, and with neither id the fragment stays empty.
            if (!String.IsNullOrEmpty(biz.PrjId))
            {
                whereStr = " and PU_PrjID='" + EscapeSqlLiteral(biz.PrjId) + "'"+"  and PU_PFunID='" + EscapeSqlLiteral(biz.FunId) + "'";
            }
            else if (!String.IsNullOrEmpty(biz.FunId))
                whereStr = " and  PU_PFunID='" + EscapeSqlLiteral(biz.FunId) + "'";
            if (!String.IsNullOrEmpty(biz.QueryStr))
            {
                whereStr += "  and (PU_Caption like '%" + EscapeSqlLiteral(biz.QueryStr) + "%' or PU_KeyWord like '%" + EscapeSqlLiteral(biz.QueryStr) + "%' )";
            }
            this.WhereStr = whereStr;
            if (this.OrderStr == null) this.OrderStr = String.Empty;

            Microsoft.Practices.EnterpriseLibrary.Data.Database cel = DatabaseFactory.CreateDatabase("Jalvovia");

            DbCommand cmd = cel.GetStoredProcCommand("ST_SqlPageQueryList");
            cel.AddInParameter(cmd, "@PageIndex", System.Data.DbType.Int32, biz.PageIndex);
            cel.AddInParameter(cmd, "@PageSize", System.Data.DbType.Int32, biz.PageSize);
	        cel.AddInParameter(cmd, "@tbName", System.Data.DbType.String, this.TableName);
	        cel.AddInParameter(cmd, "@tbFields", System.Data.DbType.String, this.TabFiles);
            cel.AddInParameter(cmd, "@strWhere", System.Data.DbType.String, whereStr);
            cel.AddInParameter(cmd, "@StrOrder", System.Data.DbType.String, this.OrderStr);
            cel.AddOutParameter(cmd, "@Total", System.Data.DbType.Int32, 32);
            SafeDataReader reader = new SafeDataReader(cel.ExecuteReader(cmd));
            // Unlike the list fetches, this loop leaves list-changed events on while rows are
            // added.
            while (reader.Read())
            {
                InstanceFlowItem model = new InstanceFlowItem();
                model.Id = reader.GetString("Id");
                model.Name = reader.GetString("Name");
                model.CreateUser = reader.GetString("CreateUser");
                model.CommitUser = reader.GetString("CommitUser");
                model.CreateDate = DateTime.Parse(reader.GetString("CreateDate"));
                model.CommitDate = DateTime.Parse(reader.GetString("CommitDate"));
                model.KeyWord = reader.GetString("KeyWord");
                model.IsCommit = reader.GetInt32("IsCommit");
                model.HasAttach = reader.GetInt32("HasAttach");

                model.OperateFlowId = reader.GetString("OperateFlowId");
                model.OperateFlowGUID = reader.GetString("OperateFlowGUID");
                model.Postil = reader.GetString("Postil");
                

                model.DoMarkAsChild();
                model.DoMarkAsOld();
                this.Add(model);
            }
            reader.Close();
            // Output parameter values are available only once the reader is closed, which is why
            // TotalCount is read after Close.
            TotalCount = (int)cel.GetParameterValue(cmd, "@Total");
        }
    }
}
