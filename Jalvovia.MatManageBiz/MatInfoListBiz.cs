/*
 * Declares a serializable list that holds MatInfoBiz children on top of BaseSubListBiz, adding
 * only a public parameterless constructor.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class MatInfoListBiz : BaseSubListBiz<MatInfoListBiz, MatInfoBiz>
    {


        #region 构造函数
        public MatInfoListBiz() { }



        #endregion


    }
}
