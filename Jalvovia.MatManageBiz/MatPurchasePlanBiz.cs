/*
 * Purchase plan header built on the shared plan fields, owning a lazily created list of purchase
 * items. Reading MatList creates the list when it is absent and hooks its ListChanged event, so
 * item edits mark the plan as changed. DoValidate throws a message that names every missing
 * required field. On a commit save, SaveToDb inserts the header row keyed by Id and then saves the
 * item list.
 */
using System;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla.Data;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.MatPlan;
using Jalvovia.MatManageBiz.Interface;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 物资采购计划
    /// </summary>
    [Serializable()]
    public class MatPurchasePlanBiz : BaseMatPlanBiz<MatPurchasePlanBiz>
    {
        #region 属性

        private MatPurchasePlanListBiz _MatList;
        /// <summary>
        /// 外购计划项集合
        /// </summary>
        public MatPurchasePlanListBiz MatList
        {
            get
            {
                // Passing true as the second argument makes CSLA raise an error on denied read
                // access rather than only return false.
                if (!CanReadProperty("MatList", true))
                    return null;
                if (null == _MatList)
                {
                    _MatList = new Jalvovia.MatManageBiz.MatPlan.MatPurchasePlanListBiz();
                }
                // Re-hooking on every read also covers a list assigned through the setter, which
                // gets subscribed only on its next read.
                BindEvent();
                return _MatList;
            }
            set
            {
                if (!CanWriteProperty("MatList", true))
                    return;
                if (_MatList != value)
                {
                    _MatList = value;
                    PropertyHasChanged("MatList");
                }
            }
        }

        /// <summary>
        /// 物资列表有增删改时，计划随之标记为已修改；每次取列表时重挂一次，只留一个订阅
        /// </summary>
        protected void BindEvent()
        {
            if (_MatList != null)
            {
                _MatList.ListChanged -= new System.ComponentModel.ListChangedEventHandler(MatList_ListChanged);
                _MatList.ListChanged += new System.ComponentModel.ListChangedEventHandler(MatList_ListChanged);
            }
        }

        private void MatList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Reported under the MatList name, so a change to any purchase item counts as a change
            // to the plan.
            PropertyHasChanged("MatList");
        }
        #endregion

        #region 验证
        /// <summary>
        /// 验证
        /// </summary>
        public override bool DoValidate()
        {
            // Errors accumulate before the throw. With Code "P1" and PrjName empty the message is
            // "申请名称, 为必填项。"; with both empty it is "编码,申请名称, 为必填项。". No path returns false.
            string errorStr = string.Empty;
            if (string.IsNullOrEmpty(Code))
            {
                errorStr += "编码,";
            }
            if (string.IsNullOrEmpty(PrjName))
            {
                errorStr += "申请名称,";
            }
            if (!string.IsNullOrEmpty(errorStr))
            {
                errorStr += " 为必填项。";
                throw new Exception(errorStr);
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region 数据访问

        /// <summary>
        /// 查询
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            // criteria must be a SingleCriteria<MatPurchasePlanBiz, string>; another type leaves
            // DesignSingleCriteria null, and the Value read below then throws.
            SingleCriteria<MatPurchasePlanBiz,string> DesignSingleCriteria = criteria as SingleCriteria<MatPurchasePlanBiz,string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database jalvoviaDB = DatabaseFactory.CreateDatabase("Jalvovia");
            string commandText = "SELECT * FROM YWHT_YZPact WHERE FA_ID =" + jalvoviaDB.BuildParameterName("FA_ID");
            DbCommand command = jalvoviaDB.GetSqlStringCommand(commandText);
            // A null key is bound as an empty string, so the lookup runs for FA_ID = '' instead of
            // failing.
            jalvoviaDB.AddInParameter(command, "FA_ID", DbType.String, DesignSingleCriteria.Value ?? string.Empty);
            using (SafeDataReader dataReader = new SafeDataReader(jalvoviaDB.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    
                }
            }
        }

        #region 更新
        /// <summary>
        /// 保存操作
        /// </summary>
        protected override void SaveToDb()
        {
            if (IsCommitAction)
            {
                // The arrays are parallel by index: FA_ID takes the plan's Id, which keys the
                // header row.
                string[] columnNames = new string[] { "FA_ID" };
                object[] parameterValues = new object[] { Id };
                string commandText = Jalvovia.Core.Database.GetInsertSQLString("YWHT_YZPact", columnNames);
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", commandText, columnNames, parameterValues);
                #region 更新物资列表
                // Runs after the header insert and relies on _MatList existing, which a prior read
                // or assignment of MatList ensures.
                _MatList.Save();
                #endregion
            }
        }
        #endregion

        #endregion
        #region 构造函数

        /// <summary>
        /// Creates an empty plan; the item list appears on the first read of MatList.
        /// </summary>
        public MatPurchasePlanBiz()
        {

        }

        #endregion
    }
}
