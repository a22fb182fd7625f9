/*
 * Report query base whose Execute refetches the whole report through the data portal, passing
 * itself as criteria, and keeps the returned object's dataset, which GetDataSet and MasterDataset
 * then both hand out.
 */
using System;
using Csla;

using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;  

namespace Jalvovia.Core
{
    /// <summary>
    /// 指标计算基类(使用IGetDataSet接口导出数据集)
    /// </summary>
    [Serializable()]
    public class SavableDatasetReportQueryBiz<T> : SavableReportQueryBiz<T>, Interface.IGetDataSet
        where T : SavableDatasetReportQueryBiz<T>
    {
        DataSet masterDataset;
        public override bool Execute()
        {
            // Clearing empties the old dataset in place, so anyone holding a reference from an
            // earlier GetDataSet sees no rows from this point on.
            if(masterDataset!=null)
                masterDataset.Clear();

            T report = DataPortal.Fetch<T>(this);
            this.masterDataset = report.MasterDataset;
            // Returns true whenever the fetch completes without throwing.
            return true;
        }
        public DataSet MasterDataset
        {
            get { return masterDataset; }
            set { masterDataset = value; }
        }
    
        #region IGetDataSet 成员

        public DataSet GetDataSet()
        {
            return masterDataset;
        }

        #endregion
    }
}
