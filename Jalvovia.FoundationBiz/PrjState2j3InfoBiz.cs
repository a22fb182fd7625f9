/*
 * One row of the two-level project status code table, with a caption and two integer flags. Each
 * flag property carries a PropertyBind attribute. DoExists checks whether the table has any rows
 * at all.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 项目二级状态(PSYS_PrjState2j3)：RootFlag 大于 0 的是一级状态节点，其下的二级节点以 TwoFlag(1..8)标明
    /// </summary>
    [Serializable]
    public class PrjState2j3InfoBiz : CustomCodeInfo<PrjState2j3InfoBiz>
    {
        private string _Caption = string.Empty;
        private int _RootFlag;
        private int _TwoFlag;

        [PropertyBind("项目状态", 160, true, 2)]
        public string Caption
        {
            get { return _Caption; }
            // Null is stored as "", so Caption never returns null.
            set { _Caption = value ?? string.Empty; }
        }

        [PropertyBind("一级节点", 60, false, 3)]
        public int RootFlag
        {
            get { return _RootFlag; }
            set { _RootFlag = value; }
        }

        [PropertyBind("二级状态", 60, false, 4)]
        public int TwoFlag
        {
            get { return _TwoFlag; }
            set { _TwoFlag = value; }
        }

        /// <summary>
        /// 是否定义了二级状态
        /// </summary>
        public static bool DoExists()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM PSYS_PrjState2j3");
            // COUNT(*) is converted to int. An empty table gives 0 and so false, and one or more
            // rows give true.
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }
    }
}
