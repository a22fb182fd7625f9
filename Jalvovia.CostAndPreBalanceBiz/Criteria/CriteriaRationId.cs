/*
 * Serializable CSLA criteria object carrying a single string Id, set through the constructor or
 * the property, for passing to a data portal call.
 */
namespace Jalvovia.CostAndPreBalanceBiz.Criteria
{
    using System;
    using Csla;
    using Csla.Data;

    [Serializable()]
    public class CriteriaRationId : CriteriaBase
    {
        /// <summary>
        /// 产品的标识
        /// </summary>
        private string _Id;

        public CriteriaRationId(string Id)
        {
            _Id = Id;
        }

        /// <summary>
        /// 人工 材料、机械等的编码
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
    }
}
