/*
 * Extends the generic code list with a statistical period and the PrjCode, PrjId and PrjName
 * strings for derived lists to use when fetching. The period is reachable both as Period and
 * through GetStatPeriod, and the three string setters only assign when the value differs, with no
 * other effect.
 */
using System;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;  
using Jalvovia.Core.Criteria;

namespace Jalvovia.Core
{
    [Serializable()]
    public class CustomPrjDataList<T, C> : CustomCodeList<T, C>, Interface.IPrj,Interface.IStatPeriod
                where T : CustomPrjDataList<T, C>
    {
        #region 时间维度

        /// <summary>
        /// 统计时间维度信息
        /// </summary>
        private StatPeriod _Period = new StatPeriod(PeriodStyle.spMonth);
        /// <summary>
        /// Each instance starts with its own month-style period; the setter stores the given object
        /// as is, null included.
        /// </summary>
        public StatPeriod Period
        {
            get { return _Period; }
            set
            {
                this._Period = value;
            }
        }
        /// <summary>
        /// Returns the same object as Period, for callers that see this list only through
        /// Interface.IStatPeriod.
        /// </summary>
        public StatPeriod GetStatPeriod()
        {
            return _Period;
        }
        #endregion

        /// <summary>
        /// Protected, so derived lists can read and set the code directly, bypassing the property.
        /// </summary>
        protected string  prjCode;
        /// <summary>
        /// 项目代码
        /// </summary>
        public string PrjCode
        {
            get { return prjCode; }
            set
            {
                // The inequality check only skips assigning an equal value; no notification or
                // dirty flag is raised either way.
                if (prjCode != value)
                {
                    prjCode = value;

                }
            }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        protected string prjId;
        public string PrjId
        {
            get { return prjId; }
            set
            {
                if (prjId != value)
                {
                    prjId = value;
                }
            }

        }

        protected string prjName;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string PrjName
        {
            get { return prjName; }
            set
            {
                if (prjName != value)
                {
                    prjName = value;
                }
            }
        }
    }
}
