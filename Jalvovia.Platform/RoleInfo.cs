/*
 * Declares a serializable role tree-node type adding nothing to CustomTreeInfo.
 */
using System;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core;


namespace Jalvovia.Platform
{
  [Serializable]
  public class RoleInfo : CustomTreeInfo<RoleInfo>
  {
  }
}
