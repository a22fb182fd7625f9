/*
 * Declares a read-only CSLA list of DeptInfo that adds no members.
 */
using System;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core;


namespace Jalvovia.Platform
{
  [Serializable]
  public class DeptInfos : ReadOnlyListBase<DeptInfos,DeptInfo>
  {
  }
}
