/*
 * Adds a project id, code and name and a preparer name to the shared business base, and exposes
 * the project fields through Interface.IPrj. Each setter stores the value and calls
 * PropertyHasChanged only when the new string differs, so assigning the same value again reports
 * no change.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 带项目(组织)和制表人的业务信息基类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class BaseOrgInfoBiz<T> : BaseInfoBiz<T>, Interface.IPrj
        where T : BaseOrgInfoBiz<T>
    {
        /// <summary>
        /// These fields are protected so derived classes can fill the project fields directly, for
        /// example while loading, without going through the setters and their PropertyHasChanged
        /// calls. All four fields start as empty strings rather than null.
        /// </summary>
        protected string prjId = "";
        protected string prjCode = "";
        protected string prjName = "";
        /// <summary>
        /// userName is private, so derived classes can change it only through UserName and its
        /// change report.
        /// </summary>
        private string userName = "";

        /// <summary>
        /// 项目标识
        /// </summary>
        public virtual string PrjId
        {
            get { return prjId; }
            set
            {
                if (prjId != value)
                {
                    prjId = value;
                    PropertyHasChanged("PrjId");
                }
            }
        }

        /// <summary>
        /// 项目编码
        /// </summary>
        public virtual string PrjCode
        {
            get { return prjCode; }
            set
            {
                if (prjCode != value)
                {
                    prjCode = value;
                    PropertyHasChanged("PrjCode");
                }
            }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public virtual string PrjName
        {
            get { return prjName; }
            set
            {
                if (prjName != value)
                {
                    prjName = value;
                    PropertyHasChanged("PrjName");
                }
            }
        }

        /// <summary>
        /// 制表人
        /// </summary>
        public virtual string UserName
        {
            get { return userName; }
            set
            {
                if (userName != value)
                {
                    userName = value;
                    PropertyHasChanged("UserName");
                }
            }
        }
    }
}
