/*
 * Defines the rows of an owner's subcontract quotation: a generic base that holds kind, content,
 * unit, price, quantity and total, and three concrete child rows built on it. Each setter compares
 * the new value with the stored one, and only on a change stores it and calls PropertyHasChanged
 * with the property's name. Every constructor stamps BizDate with today and then calls MarkAsChild
 * and MarkOld, so a fresh instance starts as an existing, clean child. The labour row replaces the
 * stored price and total with values worked out from its five cost fields and Num. The item row
 * adds name, WBS, drawing, resource, code and rule fields.
 */
using System;
using Jalvovia.Core;
using Csla.Validation;
using Csla.Data;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;



namespace Jalvovia.Contract
{/// <summary>
    /// 业主分包报价
    /// </summary>
    [Serializable]
    public class ConFBChildBizInfo<C> : ConChildBizInfo<C> where C : ConFBChildBizInfo<C>
    {
        /// <summary>
        /// These fields back the shared quotation columns; subclasses such as the labour detail
        /// override Price and TotalPrice to compute them instead.
        /// </summary>
        private string _FBContent;
        private string _FBkind;
        private string _Unit;
        /// <summary>
        /// These are nullable, so an unset price, quantity or total stays null rather than reading
        /// as zero.
        /// </summary>
        private decimal? _Price;
        private decimal? _Num;
        private decimal? _TotalPrice;

        /// <summary>
        /// 分包内容
        /// </summary>
        [PropertyBind("分包内容", 100, true, 2)]
        public string FBContent
        {
            get { return _FBContent; }
            set
            {
                // Comparing first means that writing the same text again raises no change; string
                // != compares contents, so an equal copy also counts as unchanged.
                if (_FBContent != value)
                {
                    _FBContent = value;
                    // The property name is passed as a literal, so renaming the property without
                    // editing this string leaves the notification under the old name.
                    PropertyHasChanged("FBContent");
                }
            }
        }

        /// <summary>
        /// 分包名称
        /// </summary>
        [PropertyBind("分包名称", 100, true, 1)]
        public string FBkind
        {
            get { return _FBkind; }
            set
            {
                if (_FBkind != value)
                {
                    _FBkind = value;
                    PropertyHasChanged("FBkind");
                }
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [PropertyBind("单位", 60, true, 10)]
        public string Unit
        {
            get { return _Unit; }
            set
            {
                if (_Unit != value)
                {
                    _Unit = value;
                    PropertyHasChanged("Unit");
                }
            }
        }
        /// <summary>
        /// 单价
        /// </summary>
        [PropertyBind("单价", 70, true, 11)]
        public virtual decimal? Price
        {
            get { return _Price; }
            set
            {
                // This is a lifted comparison on decimal?. Null against null counts as equal and
                // skips the change, while null against 0 counts as different, so clearing a price
                // to null is tracked.
                if (_Price != value)
                {
                    _Price = value;

                    PropertyHasChanged("Price");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [PropertyBind("数量", 100, true, 12)]
        public decimal? Num
        {
            get { return _Num; }
            set
            {
                if (_Num != value)
                {
                    // Num also feeds the labour row's computed total, yet this setter raises a
                    // change only under the name Num.
                    _Num = value;
                    PropertyHasChanged("Num");
                }
            }
        }
        /// <summary>
        /// 总价
        /// </summary>
        [PropertyBind("总价", 100, true, 13, false)]
        [Summary(SummaryType.Sum)]
        public virtual decimal? TotalPrice
        {
            // The base getter returns whatever was stored; nothing here multiplies Price by Num,
            // so rows that do not override this must have their total set by the caller.
            get { return _TotalPrice; }
            set
            {
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
      }
    
    /// <summary>
    /// 明细
    /// </summary>
    [Serializable]
    public class ConFBPrjInfo : ConFBChildBizInfo<ConFBPrjInfo>
    {
        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 100, true, 15)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ConFBPrjInfo()
        {
            // MarkOld means a row added through this constructor counts as not new and not dirty
            // until a tracked setter runs.
            this.BizDate = DateTime.Today;
            // MarkAsChild comes before MarkOld here, as in the other constructors; under CSLA a
            // child is saved through its parent rather than on its own.
            MarkAsChild();
            MarkOld();
        }
        /// <summary>
        /// 带参数构造数
        /// </summary>
        /// <param name="fB_Kind"></param>
        /// <param name="fB_Content"></param>
        /// <param name="m_unit"></param>
        /// <param name="m_price"></param>
        /// <param name="m_num"></param>
        /// <param name="m_totalprice"></param>
        public ConFBPrjInfo(string fB_Kind, string fB_Content, 
            string m_unit, decimal m_price, decimal m_num, decimal m_totalprice)
        {
            // Assigning through the properties calls PropertyHasChanged before MarkOld runs, so
            // MarkOld then clears the dirty state set here.
            this.FBkind = fB_Kind;
            // A null string argument leaves the field null without calling PropertyHasChanged,
            // because the setter sees no change from the initial null.
            this.FBContent = fB_Content;

            this.Unit = m_unit;
            // The decimal arguments convert implicitly to decimal?, so this constructor never
            // leaves Price, Num or TotalPrice null. m_totalprice is stored as given and not
            // checked against price times quantity: arguments 10, 3 and 25 keep a total of 25.
            this.Price = m_price;
            this.Num = m_num;
            this.TotalPrice = m_totalprice;

            this.BizDate = DateTime.Today;
            MarkAsChild();
            MarkOld();
        }
    }


    /// <summary>
    /// 业主合同分包报价-劳务分包  详细
    /// </summary>
    [Serializable]
    public class ConFBDetailInfo_LW : ConFBChildBizInfo<ConFBDetailInfo_LW>
    {
        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 100, true, 15)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }

        /// <summary>
        /// 人工费
        /// </summary>
        public decimal _RGF = 0;
        /// <summary>
        /// Each of the five costs is a non-nullable decimal starting at 0, so the computed Price is
        /// never null and a new row prices at 0. A sum beyond the decimal range throws
        /// OverflowException on read.
        /// </summary>
        [PropertyBind("人工费", 100, true, 15)]
        public decimal RGF
        {
            get { return _RGF; }
            set
            {
                if (_RGF != value)
                {
                    _RGF = value;
                    // A cost change is raised only under its own name; no change is raised for
                    // Price or TotalPrice, even though both read these fields.
                    PropertyHasChanged("RGF");
                }
            }
        }

        /// <summary>
        /// 管理费
        /// </summary>
        private decimal _GLF = 0;
        [PropertyBind("管理费", 100, true, 15)]
        public decimal GLF
        {
            get { return _GLF; }
            set
            {
                if (_GLF != value)
                {
                    _GLF = value;
                    PropertyHasChanged("GLF");
                }
            }
        }

        /// <summary>
        /// 机具费
        /// </summary>
        private decimal _JJF = 0;
        [PropertyBind("机具费", 100, true, 15)]
        public decimal JJF
        {
            get { return _JJF; }
            set
            {
                if (_JJF != value)
                {
                    _JJF = value;
                    PropertyHasChanged("JJF");
                }
            }
        }

        /// <summary>
        /// 材料费
        /// </summary>
        private decimal _CLF = 0;
        [PropertyBind("材料费", 100, true, 15)]
        public decimal CLF
        {
            get { return _CLF; }
            set
            {
                if (_CLF != value)
                {
                    _CLF = value;
                    PropertyHasChanged("CLF");
                }
            }
        }

        /// <summary>
        /// 税金
        /// </summary>
        private decimal _SJ = 0;
        [PropertyBind("税金", 100, true, 15)]
        public decimal SJ
        {
            get { return _SJ; }
            set
            {
                if (_SJ != value)
                {
                    _SJ = value;
                    PropertyHasChanged("SJ");
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConFBDetailInfo_LW()
        {
            this.BizDate = DateTime.Today;
            MarkAsChild();
            // Unlike ConFBPrjInfo, this type is built only through this constructor, so the costs
            // and Num are filled in afterwards, and each of those setters marks the row dirty
            // again after MarkOld.
            MarkOld();

        }

        /// <summary>
        /// 单价
        /// </summary>
        [PropertyBind("单价", 70, true, 11)]
        public override decimal? Price
        {
            // Unit price is the sum of the five costs, so any price written through the base
            // setter is ignored on read. For example 100 + 20 + 30 + 40 + 10 = 200.
            get { return RGF + GLF + JJF + CLF + SJ; }
        }

        /// <summary>
        /// 总价
        /// </summary>
        [PropertyBind("总价", 100, true, 13, false)]
        public override decimal? TotalPrice
        {
            // Derived from Num, for example 3 × 200 = 600. A null Num gives a null total, because
            // decimal? arithmetic with null is null.
            get { return Num * Price; }
        }
    }
    /// <summary>
    /// 分包
    /// </summary>
    [Serializable]
    public class ConFBItemInfoEx : ConFBChildBizInfo<ConFBItemInfoEx>
    {
        /// <summary>
        /// 名称
        /// </summary>
       private  string _FBName;
       /// <summary>
       /// Summary count makes the grid show the number of rows under this column.
       /// </summary>
       [Summary(SummaryType.Count)]
       [PropertyBind("名称", 60, true, 1)]
        public  string FBName
        {
            // FBName is kept apart from the inherited FBkind and FBContent; its count summary is
            // the only Summary attribute added in this class.
            get { return _FBName; }
            set
            {
                if (_FBName != value)
                {
                    _FBName = value;
                    PropertyHasChanged("FBName");
                }
            }
        }
        /// <summary>
        /// This field has no PropertyBind, unlike WBSName. The two are set independently and
        /// nothing here keeps them in step, so changing one leaves the other as it was.
        /// </summary>
        private string _WBSID;
        public string WBSID
        {
            get { return _WBSID; }
            // WBSID calls PropertyHasChanged; linking a WBS only by id marks the row
            // dirty, as WBSName does.
            set { if (_WBSID != value) { _WBSID = value; PropertyHasChanged("WBSID"); } }
        }
        /// <summary>
        /// The backing field is public, so code that assigns it directly skips PropertyHasChanged
        /// and the change goes untracked.
        /// </summary>
        public  string _WBSName;
        [PropertyBind("WBS", 90, true, 6, false)]
        public string WBSName
        {
            get { return _WBSName; }
            set
            {
                if (_WBSName != value)
                {
                    _WBSName = value;
                    PropertyHasChanged("WBSName");
                }
            }
        }
        /// <summary>
        /// PaperCode, PaperName and PaperVersion carry PropertyBind while PaperID does not. None of
        /// these setters updates another, so a caller switching drawings must set each field
        /// itself.
        /// </summary>
        private string _PaperCode;//图号
        [PropertyBind("图号", 60, true, 7, false)]
        public string PaperCode
        {
            get { return _PaperCode; }
            set
            {
                if (_PaperCode != value)
                {
                    _PaperCode = value;
                    PropertyHasChanged("PaperCode");
                }
            }
        }
        /// <summary>
        /// PaperID is tracked like the others but is not bound, so a change here alone still marks
        /// the row dirty.
        /// </summary>
        private string _PaperID;//图纸ID 
        public string PaperID
        {
            get { return _PaperID; }
            set
            {
                if (_PaperID != value)
                {
                    _PaperID = value;
                    PropertyHasChanged("PaperID");
                }
            }
        }
        private string _PaperName;
        [PropertyBind("图纸名称", 100, true, 8, false)]
        public string PaperName
        {
            get { return _PaperName; }
            set
            {
                if (_PaperName != value)
                {
                    _PaperName = value;
                    PropertyHasChanged("PaperName");
                }
            }
        }     
        private string _PaperVersion;
        [PropertyBind("图纸版本", 100, true, 9, false)]
        public string PaperVersion
        {
            get { return _PaperVersion; }
            set
            {
                if (_PaperVersion != value)
                {
                    _PaperVersion = value;
                    PropertyHasChanged("PaperVersion");
                }
            }
        } 
        /// <summary>
        /// ResId and ResType are plain tracked strings with no PropertyBind; each setter only
        /// stores and notifies, with no check that the two agree.
        /// </summary>
        private string _ResId;
        public string ResId
        {
            get { return _ResId; }
            set
            {
                if (_ResId != value)
                {
                    _ResId = value;
                    PropertyHasChanged("ResId");
                }
            }
        }
        private string _ResType;
        public string ResType
        {
            get { return _ResType; }
            set
            {
                if (_ResType != value)
                {
                    _ResType = value;
                    PropertyHasChanged("ResType");
                }
            }
        }
        /// <summary>
        /// Code is independent of FBName and carries no PropertyBind; an empty string and null
        /// count as different values, so switching between them raises a change.
        /// </summary>
        private string _Code;
        public string Code
        {
            get { return _Code; }
            set
            {
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }
        /// <summary>
        /// This is the only PropertyBind in this class whose fifth argument is true; the other
        /// bound columns here pass false or leave it out.
        /// </summary>
        private string _BudgetListRule;
        [PropertyBind("清单计量规则", 100, true, 14, true)]
        public  string BudgetListRule
        {
            get { return _BudgetListRule; }
            set
            {
                if (_BudgetListRule != value)
                {
                    _BudgetListRule = value;
                    PropertyHasChanged("BudgetListRule");
                }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ConFBItemInfoEx()
        {
            // Every row starts dated today and, through MarkOld, as an existing clean child of its
            // parent list.
            this.BizDate = DateTime.Today;
            // Because MarkOld follows, the row starts clean. Any setter called afterwards marks it
            // dirty, while it still reports as not new.
            MarkAsChild();
            MarkOld();  
        }


     
    }
}
