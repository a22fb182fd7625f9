/*
 * Loads every row of the cost-subject table into a flat list of tree items, ordered by wbs, for
 * arranging subcontract costs. The item class adds project, memo, cost id and money fields to the
 * inherited tree item, each raising a change notice. Get goes through the CSLA data portal, which
 * runs the parameterless DataPortal_Fetch to fill the list.
 */
using System;
using System.Linq;
using System.Text;
using Csla.Data;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using System.Data.SqlClient;
using Jalvovia.Core.Interface;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Jalvovia.CostAndPreBalanceBiz
{
    //分包成本WBS使用
    #region 分包成本编排

    /// <summary>
    /// 分包成本选项类
    /// </summary>
    [Serializable()]
    public class FenBaoCostItemEx : Core.ModifyTreeInfo<FenBaoCostItemEx>
    {
        /// <summary>
        /// Each setter here raises PropertyHasChanged only when the value actually differs, so
        /// assigning an equal value does not dirty the object.
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set
            {
                if (_PrjId != value)
                {
                    _PrjId = value;
                    PropertyHasChanged("PrjId");
                }
            }
        }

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

        public string CostId
        {
            get { return _CostId; }
            set
            {
                if (_CostId != value)
                {
                    _CostId = value;
                    PropertyHasChanged("CostId");
                }
            }
        }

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


        /// <summary>
        /// These start as empty strings and zero. Fetch fills only CostId among them, so PrjId,
        /// Memo and CostMoney keep these defaults after loading.
        /// </summary>
        private string _PrjId = "";
        private string _Memo = "";
        private string _CostId = "";

        private decimal _CostMoney = new decimal(0);
    }

    /// <summary>
    /// 分包成本选项列表类
    /// </summary>
    [Serializable()]
    public class FenBaoCostItemListEx : Core.BaseSubListBiz<FenBaoCostItemListEx, FenBaoCostItemEx>
    {
        #region 取得选项目列表

        /// <summary>
        /// 取得选项
        /// </summary>
        public static FenBaoCostItemListEx Get()
        {
            // A fetch with no criteria makes the data portal call the parameterless
            // DataPortal_Fetch below.
            return Csla.DataPortal.Fetch<FenBaoCostItemListEx>();
        }

        /// <summary>
        /// 取得选项目列表
        /// </summary>
        protected void DataPortal_Fetch()
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // Ordering by wbs returns rows in wbs order. The parent link of each row is carried
            // only in its Pwbs value, not by nesting in the list.
            string sql = @"select a.ja_ID as ID,a.ja_wbs as wbs,a.ja_pwbs as pwbs,a.ja_CostSubjectName as Name,a.ja_Code as Code from YWCB_CostSubject as a  order by ja_wbs";
            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            // The using statement covers the whole while loop, so the reader is disposed once
            // every row has been read.
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            while (dr.Read())
            {
                FenBaoCostItemEx Child = new FenBaoCostItemEx();
                Child.CostId = dr.GetString("ID");
                Child.Wbs = dr.GetString("wbs");
                Child.Pwbs = dr.GetString("pwbs");
                Child.Name = dr.GetString("Name");
                Child.Code = dr.GetString("Code");
                // Each item is marked as a child, making it owned by this list instead of being a
                // standalone object.
                Child.DoMarkAsChild();
                this.Add(Child);
            }
        }
        #endregion
    }

    #endregion
}
