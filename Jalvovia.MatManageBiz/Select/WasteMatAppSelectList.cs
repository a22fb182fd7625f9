/*
 * Finds a project's committed applications in the platform user-data table through the function
 * nodes registered for the application form class.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 废旧材料处理申请
    /// </summary>
    [Serializable]
    public class WasteMatAppSelectList : Jalvovia.MatManageBiz.MatSelectQueryList<WasteMatAppSelectList, WasteMatAppSelecItem>
    {
        /// <summary>
        /// 废旧材料处理申请的界面类(其功能行的 TransferId)
        /// </summary>
        public const string AppFunClass = "Jalvovia.MatManageForm.WasteMatAppForm";

        public static WasteMatAppSelectList GetByPrjId(string PrjId)
        {
            // The subquery collects every FunID whose TransferId equals AppFunClass. Only
            // committed entries (PU_IsCommit=1) are kept, with the oldest creation date first.
            return Fetch("select PU_KeyID as Id, PU_Caption as Code, PU_KeyWord as UnitName, PU_CreateDate as BizDate from PSYS_User_Data where PU_PRJID=@P0 and PU_PFunID in (select FunID from Platform.T_E_Sys_FunNode where TransferId=@P1) and PU_IsCommit=1 order by PU_CreateDate", PrjId, WasteMatAppSelectList.AppFunClass);
        }
    }
}
