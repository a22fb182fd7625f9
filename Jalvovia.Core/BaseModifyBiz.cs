/*
 * Empty serializable subclass of BaseQueryBiz, with T constrained to the deriving type.
 */
using System;
using Csla;
using System.Xml.Serialization;
namespace Jalvovia.Core
{
    [Serializable()]
    class BaseModifyBiz<T> : BaseQueryBiz<T>
     where T : BaseModifyBiz<T>     
    {
    }
}
