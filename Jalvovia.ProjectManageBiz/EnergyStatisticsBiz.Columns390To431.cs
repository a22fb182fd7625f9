/*
 * Holds nullable decimal amounts for a partial business object and exposes four derived totals,
 * each the sum of twelve consecutive numbered backing fields. Values enter through the plain
 * properties. Their setters write the backing field only when the new value differs, then call
 * PropertyHasChanged with the property's own name. The total properties read those backing fields
 * directly on every get, so no total is stored anywhere and each always reflects its current
 * components. Because the addition is on decimal?, a single missing component makes the whole
 * total null rather than counting it as zero.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using Jalvovia.Core.Interface;
namespace Jalvovia.ProjectManageBiz
{
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>
        , IMonth
    {
        #region 前期费用合计
        /// <summary>
        /// 前期费用合计
        /// </summary>
        public decimal? C390DL13
        {
            // The total is recomputed on each read and never cached, so it follows any change to
            // the twelve fields without extra bookkeeping.
            get
            {
                // This is lifted decimal? addition: if any of the twelve fields is null, the sum
                // is null. For example, eleven fields of 100 and one null give null, not 1100.
                // Decimal addition is always overflow-checked, so a sum past decimal.MaxValue
                // throws OverflowException here instead of wrapping.
                return _C378DL1 + _C379DL2 + _C380DL3 + _C381DL4 + _C382DL5 + _C383DL6 + _C384DL7 + _C385DL8 + _C386DL9 + _C387DL10 + _C388DL11 + _C389DL12;
            }
            set
            {
                // The comparison is the only step this setter takes. Whatever is assigned, the
                // getter above still returns the sum of the twelve fields and never reads
                // _C390DL13.
                if (_C390DL13 != value)
                {
                    
                }
            }
        }

        #endregion
        #region 工程建设投资合计
        /// <summary>
        /// 工程建设投资合计
        /// </summary>
        public decimal? C403S13
        {
            get
            {
                // Follows the same pattern as C390DL13 over _C391S1 through _C402S12, the fields
                // behind C391S1 to C402S12 below. A null in any of them yields a null total.
                return _C391S1 + _C392S2 + _C393S3 + _C394S4 + _C395S5 + _C396S6 + _C397S7 + _C398S8 + _C399S9 + _C400S10 + _C401S11 + _C402S12;
            }
            set
            {
                // Assigning to this total leaves the getter's result unchanged, because it is
                // rebuilt from _C391S1 to _C402S12 on each read.
                if (_C403S13 != value)
                {
                    
                }
            }
        }

        #endregion
        #region 待摊投资合计
        /// <summary>
        /// 待摊投资合计
        /// </summary>
        public decimal? C416DBS13
        {
            get
            {
                // Sums _C404DBS1 through _C415DBS12, the twelve fields set through the 待摊 region
                // below. One null component gives a null total.
                return _C404DBS1 + _C405DBS2 + _C406DBS3 + _C407DBS4 + _C408DBS5 + _C409DBS6 + _C410DBS7 + _C411DBS8 + _C412DBS9 + _C413DBS10 + _C414DBS11 + _C415DBS12;
            }
            set
            {
                // The assigned value is only compared here; reads of C416DBS13 still come from the
                // twelve DBS fields.
                if (_C416DBS13 != value)
                {
                    
                }
            }
        }

        #endregion
        #region 站内合计

        /// <summary>
        /// 站内合计
        /// </summary>
        public decimal? C429ZLS13
        { 
            get
            {
                // Sums _C417ZLS1 through _C428ZLS12 from the 站内 region. With components 5, 5 and
                // ten zeros the total is 10, but making any one of them null turns the total to
                // null.
                return _C417ZLS1 + _C418ZLS2 + _C419ZLS3 + _C420ZLS4 + _C421ZLS5 + _C422ZLS6 + _C423ZLS7 + _C424ZLS8 + _C425ZLS9 + _C426ZLS10 + _C427ZLS11 + _C428ZLS12;

            }
            set
            {
                // As with the other totals, the value passed in is compared and then dropped, and
                // reads keep coming from the twelve components.
                if (_C429ZLS13 != value)
                {

                }
            }
        }

        #endregion

        /// <summary>
        /// This is the first component of C403S13; each setter below follows the same compare,
        /// store, notify sequence.
        /// </summary>
        public decimal? C391S1
        {
            get { return _C391S1; }
            set
            {
                // The nullable comparison treats two nulls as equal and null versus a value as
                // different, so clearing an already-null field does nothing. Decimal equality
                // ignores scale, so assigning 1.00 over 1.0 is skipped and the stored 1.0 is kept.
                if (_C391S1 != value)
                {
                    // The field is written before the notification call, so anything reacting to
                    // that call already sees the new value, including C403S13 if it is read then.
                    _C391S1 = value;
                    // Only the name "C391S1" is reported; the dependent total C403S13 gets no
                    // change notification of its own, so anything showing it must read it again.
                    // The string has to match the property name exactly for the notification to
                    // point at this property.
                    PropertyHasChanged("C391S1");
                }
            }
        }

        public decimal? C392S2
        {
            get { return _C392S2; }
            set
            {
                if (_C392S2 != value)
                {
                    _C392S2 = value;
                    PropertyHasChanged("C392S2");
                }
            }
        }

        public decimal? C393S3
        {
            get { return _C393S3; }
            set
            {
                if (_C393S3 != value)
                {
                    _C393S3 = value;
                    PropertyHasChanged("C393S3");
                }
            }
        }

        public decimal? C394S4
        {
            get { return _C394S4; }
            set
            {
                if (_C394S4 != value)
                {
                    _C394S4 = value;
                    PropertyHasChanged("C394S4");
                }
            }
        }

        public decimal? C395S5
        {
            get { return _C395S5; }
            set
            {
                if (_C395S5 != value)
                {
                    _C395S5 = value;
                    PropertyHasChanged("C395S5");
                }
            }
        }

        public decimal? C396S6
        {
            get { return _C396S6; }
            set
            {
                if (_C396S6 != value)
                {
                    _C396S6 = value;
                    PropertyHasChanged("C396S6");
                }
            }
        }

        public decimal? C397S7
        {
            get { return _C397S7; }
            set
            {
                if (_C397S7 != value)
                {
                    _C397S7 = value;
                    PropertyHasChanged("C397S7");
                }
            }
        }

        public decimal? C398S8
        {
            get { return _C398S8; }
            set
            {
                if (_C398S8 != value)
                {
                    _C398S8 = value;
                    PropertyHasChanged("C398S8");
                }
            }
        }

        public decimal? C399S9
        {
            get { return _C399S9; }
            set
            {
                if (_C399S9 != value)
                {
                    _C399S9 = value;
                    PropertyHasChanged("C399S9");
                }
            }
        }

        public decimal? C400S10
        {
            get { return _C400S10; }
            set
            {
                if (_C400S10 != value)
                {
                    _C400S10 = value;
                    PropertyHasChanged("C400S10");
                }
            }
        }

        public decimal? C401S11
        {
            get { return _C401S11; }
            set
            {
                if (_C401S11 != value)
                {
                    _C401S11 = value;
                    PropertyHasChanged("C401S11");
                }
            }
        }

        public decimal? C402S12
        {
            get { return _C402S12; }
            set
            {
                if (_C402S12 != value)
                {
                    _C402S12 = value;
                    // This is the twelfth component; together with C391S1 through C401S11 it makes
                    // up the full input set of C403S13.
                    PropertyHasChanged("C402S12");
                }
            }
        }
        #region 待摊

        /// <summary>
        /// These are the components of C416DBS13. Their setters store only on a real change and
        /// report their own name, as in the S series above.
        /// </summary>
        public decimal? C404DBS1
        {
            get { return _C404DBS1; }
            set
            {
                if (_C404DBS1 != value)
                {
                    _C404DBS1 = value;
                    PropertyHasChanged("C404DBS1");
                }
            }
        }

        public decimal? C405DBS2
        {
            get { return _C405DBS2; }
            set
            {
                if (_C405DBS2 != value)
                {
                    _C405DBS2 = value;
                    PropertyHasChanged("C405DBS2");
                }
            }
        }

        public decimal? C406DBS3
        {
            get { return _C406DBS3; }
            set
            {
                if (_C406DBS3 != value)
                {
                    _C406DBS3 = value;
                    PropertyHasChanged("C406DBS3");
                }
            }
        }

        public decimal? C407DBS4
        {
            get { return _C407DBS4; }
            set
            {
                if (_C407DBS4 != value)
                {
                    _C407DBS4 = value;
                    PropertyHasChanged("C407DBS4");
                }
            }
        }

        public decimal? C408DBS5
        {
            get { return _C408DBS5; }
            set
            {
                if (_C408DBS5 != value)
                {
                    _C408DBS5 = value;
                    PropertyHasChanged("C408DBS5");
                }
            }
        }

        public decimal? C409DBS6
        {
            get { return _C409DBS6; }
            set
            {
                if (_C409DBS6 != value)
                {
                    _C409DBS6 = value;
                    PropertyHasChanged("C409DBS6");
                }
            }
        }

        public decimal? C410DBS7
        {
            get { return _C410DBS7; }
            set
            {
                if (_C410DBS7 != value)
                {
                    _C410DBS7 = value;
                    PropertyHasChanged("C410DBS7");
                }
            }
        }

        public decimal? C411DBS8
        {
            get { return _C411DBS8; }
            set
            {
                if (_C411DBS8 != value)
                {
                    _C411DBS8 = value;
                    PropertyHasChanged("C411DBS8");
                }
            }
        }

        public decimal? C412DBS9
        {
            get { return _C412DBS9; }
            set
            {
                if (_C412DBS9 != value)
                {
                    _C412DBS9 = value;
                    PropertyHasChanged("C412DBS9");
                }
            }
        }

        public decimal? C413DBS10
        {
            get { return _C413DBS10; }
            set
            {
                if (_C413DBS10 != value)
                {
                    _C413DBS10 = value;
                    PropertyHasChanged("C413DBS10");
                }
            }
        }

        public decimal? C414DBS11
        {
            get { return _C414DBS11; }
            set
            {
                if (_C414DBS11 != value)
                {
                    _C414DBS11 = value;
                    PropertyHasChanged("C414DBS11");
                }
            }
        }

        public decimal? C415DBS12
        {
            get { return _C415DBS12; }
            set
            {
                if (_C415DBS12 != value)
                {
                    _C415DBS12 = value;
                    // Reports only "C415DBS12"; C416DBS13 picks up the new value on its next read,
                    // without a notification of its own.
                    PropertyHasChanged("C415DBS12");
                }
            }
        }
        #endregion

         #region 站内
         /// <summary>
         /// These are the components of C429ZLS13, with the same compare, store and notify steps as
         /// the other series.
         /// </summary>
         public decimal? C417ZLS1
         {
             get { return _C417ZLS1; }
             set
             {
                 // The same equality rule applies here: null over null, or a same-valued decimal
                 // with different trailing zeros, leaves the field untouched and raises no
                 // notification.
                 if(_C417ZLS1 != value)
                 {
                     _C417ZLS1 = value;
                     PropertyHasChanged("C417ZLS1");
                 }
             }
         }

         public decimal? C418ZLS2
         {
             get { return _C418ZLS2; }
             set
             {
                 if (_C418ZLS2 != value)
                 {
                     _C418ZLS2 = value;
                     PropertyHasChanged("C418ZLS2");
                 }
             }
         }

         public decimal? C419ZLS3
         {
             get { return _C419ZLS3; }
             set
             {
                 if (_C419ZLS3 != value)
                 {
                     _C419ZLS3 = value;
                     PropertyHasChanged("C419ZLS3");
                 }
             }
         }

         public decimal? C420ZLS4
         {
             get { return _C420ZLS4; }
             set
             {
                 if (_C420ZLS4 != value)
                 {
                     _C420ZLS4 = value;
                     PropertyHasChanged("C420ZLS4");
                 }
             }
         }

         public decimal? C421ZLS5
         {
             get { return _C421ZLS5; }
             set
             {
                 if (_C421ZLS5 != value)
                 {
                     _C421ZLS5 = value;
                     PropertyHasChanged("C421ZLS5");
                 }
             }
         }

         public decimal? C422ZLS6
         {
             get { return _C422ZLS6; }
             set 
             {
                 if (_C422ZLS6 != value)
                 {
                     _C422ZLS6 = value;
                     PropertyHasChanged("C422ZLS6");
                 }
             }
         }

         public decimal? C423ZLS7
         {
             get { return _C423ZLS7; }
             set
             {
                 if (_C423ZLS7 != value)
                 {
                     _C423ZLS7 = value;
                     PropertyHasChanged("C423ZLS7");
                 }
             }
         }

         public decimal? C424ZLS8
         {
             get { return _C424ZLS8; }
             set 
             {
                 if (_C424ZLS8 != value)
                 {
                     _C424ZLS8 = value;
                     PropertyHasChanged("C424ZLS8");
                 }
             }
         }

         public decimal? C425ZLS9
         {
             get { return _C425ZLS9; }
             set 
             {
                 if (_C425ZLS9 != value)
                 {
                     _C425ZLS9 = value;
                     PropertyHasChanged("C425ZLS9");
                 }
             }
         }

         public decimal? C426ZLS10
         {
             get { return _C426ZLS10; }
             set
             {
                 if (_C426ZLS10 != value)
                 {
                     _C426ZLS10 = value;
                     PropertyHasChanged("C426ZLS10");
                 }
             }
         }

         public decimal? C427ZLS11
         {
             get { return _C427ZLS11; }
             set
             {
                 if (_C427ZLS11 != value)
                 {
                     _C427ZLS11 = value;
                     PropertyHasChanged("C427ZLS11");
                 }
             }
         }

         public decimal? C428ZLS12
         {
             get { return _C428ZLS12; }
             set
             {
                 if (_C428ZLS12 != value)
                 {
                     _C428ZLS12 = value;
                     // This is the last input to C429ZLS13; setting it alone to null is enough to
                     // make that total null.
                     PropertyHasChanged("C428ZLS12");
                 }
             }
         }

         #endregion

        #region 投资监测页面-商服
        /// <summary>
        /// These two values feed none of the four totals in this file; they are stored and reported
        /// like the other components.
        /// </summary>
        public decimal? C430SJS1
        {
            get { return _C430SJS1; }
            set
            {
                if (_C430SJS1 != value)
                {
                    _C430SJS1 = value;
                    PropertyHasChanged("C430SJS1");
                }
            }
        }

        public decimal? C431SJS2
        {
            get { return _C431SJS2; }
            set
            {
                if (_C431SJS2 != value)
                {
                    _C431SJS2 = value;
                    // Reported under its own name only, as with every component setter in this
                    // file.
                    PropertyHasChanged("C431SJS2");
                }
            }
        }
        #endregion
    }
}
