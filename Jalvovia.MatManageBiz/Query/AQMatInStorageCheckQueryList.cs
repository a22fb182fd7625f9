/*
 * Lists the safety material acceptance bills of one project stored in PSYS_User_Data. It keeps
 * only bills whose function node has a TransferId equal to the form class name, created from the
 * begin date through the end of the end day, oldest first.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 安全物资验收单
    /// </summary>
    [Serializable]
    public class AQMatInStorageCheckQueryList : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<AQMatInStorageCheckQueryList, AQMatInStorageCheckBillItem>
    {
        private string _FunClass = "Jalvovia.MatManageForm.AQMatInCheckInstanceForm_WELNOVEL";

        /// <summary>
        /// 单据的功能(界面类)
        /// </summary>
        public string FunClass
        {
            get { return _FunClass; }
            set { _FunClass = value; }
        }

        protected override string QuerySql
        {
            get { return "select PU_KeyID as Id, PU_Caption as Code, PU_KeyWord as UnitName, PU_CreateUser as CreateUser, PU_CreateDate as BizDate, PU_IsCommit as IsCommit from PSYS_User_Data where PU_PRJID=@PrjId and PU_PFunID in (select FunID from Platform.T_E_Sys_FunNode where TransferId=@FunClass) and PU_CreateDate between @BeginDate and concat(@EndDate, ' 23:59:59') order by PU_CreateDate"; }
        }
    }
}
