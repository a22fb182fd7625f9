/*
 * Plain serializable holder for one participating unit of a project. Every setter turns null into
 * "", so no getter ever returns null. It has no change tracking of its own.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程的参建单位(如业主单位)：名称、联系人、联系电话
    /// </summary>
    [Serializable]
    public class PrjUnitInfo
    {
        /// <summary>
        /// All fields start as "", matching the null-to-empty rule of the setters.
        /// </summary>
        private string _Name = "";
        private string _Contact = "";
        private string _ContactPhone = "";

        public string Name
        {
            get { return _Name; }
            set { _Name = value ?? ""; }
        }

        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value ?? ""; }
        }

        public string ContactPhone
        {
            get { return _ContactPhone; }
            set { _ContactPhone = value ?? ""; }
        }

        /// <summary>
        /// PrjBaseInfoBiz's fetch never fills these five fields, so they stay "" on the units it
        /// loads.
        /// </summary>
        private string _Address = "";
        private string _Fax = "";
        private string _DoBody = "";
        private string _SignBody = "";
        private string _UnionSignBody = "";

        public string Address
        {
            get { return _Address; }
            set { _Address = value ?? ""; }
        }

        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value ?? ""; }
        }

        /// <summary>实施主体</summary>
        public string DoBody
        {
            get { return _DoBody; }
            set { _DoBody = value ?? ""; }
        }

        /// <summary>签约主体</summary>
        public string SignBody
        {
            get { return _SignBody; }
            set { _SignBody = value ?? ""; }
        }

        /// <summary>联合签约主体</summary>
        public string UnionSignBody
        {
            get { return _UnionSignBody; }
            set { _UnionSignBody = value ?? ""; }
        }
    }
}
