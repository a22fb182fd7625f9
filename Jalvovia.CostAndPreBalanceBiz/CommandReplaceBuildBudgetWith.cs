// Used by Jalvovia.CostAndPreBalanceForm's BuildProjectAmountListModifyCtrl: a build budget bill item takes over the build
// budget of the bill item picked from the priced items (its cost subject fees CB_BuildBudgetCostSubjectFeeList and their fee
// details CB_BuildBudgetFeeDetailList, both by MID), through the procedure CB_BuildBudget_ReplaceWith.
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class CommandReplaceBuildBudgetWith : CommandBase
    {
        private string _Id;
        private string _SourceId;
        private bool _Result;

        private CommandReplaceBuildBudgetWith(string id, string sourceId)
        {
            _Id = id;
            _SourceId = sourceId;
        }

        /// <summary>
        /// 清单项 id 的建安预算换成清单项 sourceId 的；同一项时不换，返回 false
        /// </summary>
        public static bool Exeute(string id, string sourceId)
        {
            return DataPortal.Execute<CommandReplaceBuildBudgetWith>(new CommandReplaceBuildBudgetWith(id, sourceId))._Result;
        }

        protected override void DataPortal_Execute()
        {
            if (string.IsNullOrEmpty(_SourceId) || _SourceId == _Id)
                return;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("CB_BuildBudget_ReplaceWith");
            db.AddInParameter(cmd, "@ItemId", DbType.String, _Id);
            db.AddInParameter(cmd, "@SourceId", DbType.String, _SourceId);
            db.ExecuteNonQuery(cmd);
            _Result = true;
        }
    }
}
