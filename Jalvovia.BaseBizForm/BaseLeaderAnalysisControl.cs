/*
 * Query control base that holds the current project's id, name and code for analysis screens. Only
 * PrjId is passed on: setting it also writes the value into BizObject when that object implements
 * IPrj. Name and code are kept on the control only.
 */
using Jalvovia.Core.Interface;
using Jalvovia.Core;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 领导分析用的查询控件基类
    /// </summary>
    public class BaseLeaderAnalysisControl : BaseQueryCtrl, IPrj
    {
        public BaseLeaderAnalysisControl()
        {
        }
 
        #region 字段

        private string _PrjId;
        private string _PrjName;
        private string _PrjCode;

        #endregion

        public virtual string PrjCode
        {
            get
            {
                return _PrjCode;
            }
            set
            {
                _PrjCode = value;
            }
        }

        public virtual string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                _PrjId = value;
                // Keeps the business object's project id in step with the control. A null or
                // non-IPrj object is skipped, and only the local copy changes.
                if (this.BizObject != null && this.BizObject is IPrj)
                    (this.BizObject as IPrj).PrjId = value;
            }
        }

        public virtual string PrjName
        {
            get
            {
                return _PrjName;
            }
            set
            {
                _PrjName = value;
            }
        }
    }
}
