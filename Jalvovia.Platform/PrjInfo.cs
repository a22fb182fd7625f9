/*
 * Exposes a static factory that fetches a PrjInfo tree node by project id through the CSLA data
 * portal, with the fetch run locally.
 */
using System;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core;

namespace Jalvovia.Platform
{
    [Serializable]
    public class PrjInfo : CustomTreeInfo<PrjInfo>
    {

      public static PrjInfo NewByPrjId(string id)
      {
        return DataPortal.Fetch<PrjInfo>(new SingleCriteria<PrjInfo, string>(id));
      }

      [RunLocal]
      protected void DataPortal_Fetch(SingleCriteria<PrjInfo, string> Criteria)
      {
      }    
    }
}
