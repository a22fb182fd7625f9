/*
 * Holds a certificate record as a CSLA business object built on BaseInstanceBiz: several string
 * fields, two nullable SmartDate fields and four fields linking the record to a project
 * department. Every property works the same way: the accessor passes through CSLA's per-property
 * authorization check, and a setter stores the new value and calls PropertyHasChanged only when it
 * differs from the current one. The self-referencing type parameter lets base-class code work with
 * the concrete derived type. The record's default keyword is the inherited Code.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    /// <summary>
    /// Serializable so the CSLA data portal can move the object between client and server by
    /// serialization.
    /// </summary>
    [Serializable()]
    public class CertificateInfoBiz<T> : BaseInstanceBiz<T>, IMContractSelect
        where T : CertificateInfoBiz<T>
    {
        private string _Content = string.Empty;
        /// <summary>
        /// 证明内容
        /// </summary>
        public string Content
        {
            get
            {
                // Passing true makes CSLA throw instead of returning false when the current user
                // may not read this property, so a denied read never silently returns the value.
                CanReadProperty("Content", true);
                return _Content;
            }
            set 
            {
                CanWriteProperty("Content", true);
                // The comparison guards PropertyHasChanged, so assigning the same string again
                // leaves the dirty state and change notifications untouched.
                if (_Content!=value)
                {
                    _Content = value;
                    // PropertyHasChanged marks the object dirty and raises the property-changed
                    // notification; the name passed has to match the property name exactly, or
                    // listeners are told about the wrong property.
                    PropertyHasChanged("Content");
                }
            }
        }
        private string _CertiClass = string.Empty;
        /// <summary>
        /// 证明类型
        /// </summary>
        public string CertiClass
        {
            get
            {
                CanReadProperty("CertiClass", true);
                return _CertiClass;
            }
            set
            {
                CanWriteProperty("CertiClass", true);
                if (_CertiClass != value)
                {
                    _CertiClass = value;
                    PropertyHasChanged("CertiClass");
                }
            }
        }
        private string _Transactor = string.Empty;
        /// <summary>
        /// 经办人
        /// </summary>
        public string Transactor
        {
            get
            {
                CanReadProperty("Transactor", true);
                return _Transactor;
            }
            set
            {
                CanWriteProperty("Transactor", true);
                if (_Transactor != value)
                {
                    _Transactor = value;
                    PropertyHasChanged("Transactor");
                }
            }
        }
        private Nullable<SmartDate> _CommitDate;
        /// <summary>
        /// 提交时间
        /// </summary>
        public Nullable<SmartDate> CommitDate
        {
            get
            {
                return _CommitDate;
            }
            set
            {
                CanWriteProperty("CommitDate", true);
                // Comparison of Nullable<SmartDate> is lifted: null against null counts as equal
                // and does nothing, while null against a value counts as a change.
                if (_CommitDate != value)
                {
                    _CommitDate = value;
                    PropertyHasChanged("CommitDate");
                }
            }
        }
        private string _CertState = string.Empty;
        /// <summary>
        /// 证明状态
        /// </summary>
        public string CertState
        {
            get
            {
                CanReadProperty("CertState", true);
                return _CertState;
            }
            set
            {
                CanWriteProperty("CertState", true);
                if (_CertState != value)
                {
                    _CertState = value;
                    PropertyHasChanged("CertState");
                }
            }
        }
        private Nullable<SmartDate> _ConfirmDate;
        /// <summary>
        /// 签定时间
        /// </summary>
        public Nullable<SmartDate> ConfirmDate
        {
            get
            {
                return _ConfirmDate;
            }
            set
            {
                CanWriteProperty("ConfirmDate", true);
                if (_ConfirmDate != value)
                {
                    _ConfirmDate = value;
                    PropertyHasChanged("ConfirmDate");
                }
            }
        }
        /// <summary>
        /// 针对关联在甲方项目部里的合同的甲方项目部名称
        /// </summary>
        protected string con_MName;
        /// <summary>
        /// Con_MName, Con_MCode and Con_MID are backed by protected fields, so derived classes can
        /// fill them directly, skipping the authorization check and change notification that these
        /// setters perform.
        /// </summary>
        public string Con_MName
        {
            get
            {
                CanReadProperty("Con_MName", true);
                return con_MName;
            }
            set
            {
                CanWriteProperty("Con_MName", true);
                if (con_MName != value)
                {
                    con_MName = value;
                    PropertyHasChanged("Con_MName");
                }
            }
        }
        /// <summary>
        /// 针对关联在甲方项目部里的合同的甲方项目部编码
        /// </summary>
        protected string con_MCode;
        public string Con_MCode
        {
            get
            {
                CanReadProperty("Con_MCode", true);
                return con_MCode;
            }
            set
            {
                CanWriteProperty("Con_MCode", true);
                if (con_MCode != value)
                {
                    con_MCode = value;
                    PropertyHasChanged("Con_MCode");
                }
            }
        }
        /// <summary>
        /// 针对关联在甲方项目部里的合同的甲方项目部ID
        /// </summary>
        protected string con_MID;
        public string Con_MID
        {
            get
            {
                CanReadProperty("Con_MID", true);
                return con_MID;
            }
            set
            {
                CanWriteProperty("Con_MID", true);
                if (con_MID != value)
                {
                    con_MID = value;
                    PropertyHasChanged("Con_MID");
                }
            }
        }
        /// <summary>
        /// 针对关联在甲方项目部里的合同的标识位
        /// 1——甲方项目经理部合同
        /// 2——记账职员合同
        /// NULL——非甲方项目经理部合同
        /// </summary>
        protected int? con_MFlag;
        /// <summary>
        /// Any int is accepted here; only null, 1 and 2 have a meaning listed in the field's
        /// summary.
        /// </summary>
        public int? Con_MFlag
        {
            get
            {
                CanReadProperty("Con_MFlag", true);
                return con_MFlag;
            }
            // The value is stored when it differs from the current one, and
            // PropertyHasChanged is raised, the same as the other setters.
            set
            {
                CanWriteProperty("Con_MFlag", true);
                if (con_MFlag != value)
                {
                    con_MFlag = value;
                    PropertyHasChanged("Con_MFlag");
                }
            }
        }
        /// <summary>
        /// Overrides the base default keyword with the inherited Code, returned unchanged even when
        /// it is null or empty.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return Code;
        }
    }
}
