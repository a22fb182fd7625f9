/*
 * Holds groups of nullable decimal values on the serializable energy statistics business object,
 * which derives from BaseInstanceBiz and implements IMonth. Most groups have twelve stored slots
 * followed by a thirteenth read-only total over those twelve slots. Each stored slot keeps its
 * value in a private backing field. A slot's setter writes the field and reports the change by
 * property name through PropertyHasChanged, but only when the new value differs from the old one.
 * Totals have no backing field: each read adds up the twelve slots of its group again, and any
 * value assigned to a total is dropped.
 */
using System;
using Jalvovia.Core;
using Csla;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core.Interface;
namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 能源统计业务对象
    /// </summary>
    [Serializable]
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>,IMonth
    {
        /// <summary>
        /// 天然气
        /// </summary>
        public decimal? C208GC13
        {
            // Recomputed on every read from C196GC1 through C207GC12, so the total always matches
            // the current slot values.
            get
            {
                // Uses lifted nullable addition, so one null slot makes the whole total null
                // rather than giving a partial sum. For example, slots holding 1 to 12 give 78,
                // but if the fifth slot is null the result is null.
                return C196GC1 + C197GC2 + C198GC3 + C199GC4 + C200GC5 + C201GC6 + C202GC7 + C203GC8 + C204GC9 + C205GC10 + C206GC11 + C207GC12;
            }
            // The setter body is empty: an assignment runs without error, but the value is
            // discarded and no change is reported. The total still comes only from the sum.
            set
            {
               
            }
        }

        /// <summary>
        /// First slot of the group summed by C221XC13. Its setter follows the same guarded pattern
        /// as every stored slot below.
        /// </summary>
        public decimal? C209XC1
        {
            // Returns the backing field unchanged. A null here makes C221XC13 null as well.
            get { return _C209XC1;}
            set
            {
               // The comparison on decimal? is lifted: null against null counts as equal, and null
               // against a number counts as different. Decimals compare by value, so replacing 1.0
               // with 1.00 counts as no change and keeps the old scale.
               if(this._C209XC1 != value)
               {
                  // The field is written before the notification, so anything reacting to the
                  // change reads the new value.
                  this._C209XC1 = value;
                  // The string must match the property name exactly, or the change is reported
                  // under the wrong name after a rename. No notification is raised here for
                  // C221XC13, even though that total depends on this slot.
                  this.PropertyHasChanged("C209XC1");
               }
            }
        }
        
        /// <summary>
        /// Second term of C221XC13. Setting the same value again does not call PropertyHasChanged.
        /// </summary>
        public decimal? C210XC2
        {
            get { return _C210XC2;}
            set
            {
               if(this._C210XC2 != value)
               {
                  this._C210XC2 = value;
                  this.PropertyHasChanged("C210XC2");
               }
            }
        }
        
        /// <summary>
        /// Third term of C221XC13, with the same compare, assign and notify steps.
        /// </summary>
        public decimal? C211XC3
        {
            get { return _C211XC3;}
            set
            {
               if(this._C211XC3 != value)
               {
                  this._C211XC3 = value;
                  this.PropertyHasChanged("C211XC3");
               }
            }
        }
        
        public decimal? C212XC4
        {
            get { return _C212XC4;}
            set
            {
               if(this._C212XC4 != value)
               {
                  this._C212XC4 = value;
                  this.PropertyHasChanged("C212XC4");
               }
            }
        }
        
        public decimal? C213XC5
        {
            get { return _C213XC5;}
            set
            {
               if(this._C213XC5 != value)
               {
                  this._C213XC5 = value;
                  this.PropertyHasChanged("C213XC5");
               }
            }
        }
        
        public decimal? C214XC6
        {
            get { return _C214XC6;}
            set
            {
               if(this._C214XC6 != value)
               {
                  this._C214XC6 = value;
                  this.PropertyHasChanged("C214XC6");
               }
            }
        }
        
        /// <summary>
        /// Seventh term of C221XC13. A null here, like a null in any slot of the group, nulls the
        /// total.
        /// </summary>
        public decimal? C215XC7
        {
            get { return _C215XC7;}
            set
            {
               if(this._C215XC7 != value)
               {
                  this._C215XC7 = value;
                  this.PropertyHasChanged("C215XC7");
               }
            }
        }
        
        public decimal? C216XC8
        {
            get { return _C216XC8;}
            set
            {
               if(this._C216XC8 != value)
               {
                  this._C216XC8 = value;
                  this.PropertyHasChanged("C216XC8");
               }
            }
        }
        
        public decimal? C217XC9
        {
            get { return _C217XC9;}
            set
            {
               if(this._C217XC9 != value)
               {
                  this._C217XC9 = value;
                  this.PropertyHasChanged("C217XC9");
               }
            }
        }
        
        public decimal? C218XC10
        {
            get { return _C218XC10;}
            set
            {
               if(this._C218XC10 != value)
               {
                  this._C218XC10 = value;
                  this.PropertyHasChanged("C218XC10");
               }
            }
        }
        
        public decimal? C219XC11
        {
            get { return _C219XC11;}
            set
            {
               if(this._C219XC11 != value)
               {
                  this._C219XC11 = value;
                  this.PropertyHasChanged("C219XC11");
               }
            }
        }
        
        /// <summary>
        /// Last of the twelve terms read by C221XC13.
        /// </summary>
        public decimal? C220XC12
        {
            get { return _C220XC12;}
            set
            {
               if(this._C220XC12 != value)
               {
                  this._C220XC12 = value;
                  this.PropertyHasChanged("C220XC12");
               }
            }
        }
       
        /// <summary>
        /// 蒸汽
        /// </summary>
        public decimal? C221XC13
        {
            // Recomputed on each read, with no cached value to invalidate when a slot changes.
            get {
                // Adds C209XC1 through C220XC12 with lifted addition. All twelve must be non-null
                // for a number to come back; for example, eleven slots of 10 plus one null slot
                // gives null, not 110.
                return C209XC1 + C210XC2 + C211XC3 + C212XC4 + C213XC5 + C214XC6 + C215XC7 + C216XC8 + C217XC9 + C218XC10 + C219XC11 + C220XC12;
            }
            // Empty on purpose of the code's behaviour: assignments are ignored and nothing is
            // reported, so the getter's sum is the only source of this value.
            set
            {
               
            }
        }

        /// <summary>
        /// First of the twelve slots summed by C234MC13. Its value lives in a backing field and
        /// changes are reported under this exact name.
        /// </summary>
        public decimal? C222MC1
        {
            get { return _C222MC1;}
            set
            {
               if(this._C222MC1 != value)
               {
                  this._C222MC1 = value;
                  this.PropertyHasChanged("C222MC1");
               }
            }
        }

        /// <summary>
        /// Second term of C234MC13, with the same inequality guard before writing and notifying.
        /// </summary>
        public decimal? C223MC2
        {
            get { return _C223MC2;}
            set
            {
               if(this._C223MC2 != value)
               {
                  this._C223MC2 = value;
                  this.PropertyHasChanged("C223MC2");
               }
            }
        }
        
        public decimal? C224MC3
        {
            get { return _C224MC3;}
            set
            {
               if(this._C224MC3 != value)
               {
                  this._C224MC3 = value;
                  this.PropertyHasChanged("C224MC3");
               }
            }
        }
        
        public decimal? C225MC4
        {
            get { return _C225MC4;}
            set
            {
               if(this._C225MC4 != value)
               {
                  this._C225MC4 = value;
                  this.PropertyHasChanged("C225MC4");
               }
            }
        }
        
        public decimal? C226MC5
        {
            get { return _C226MC5;}
            set
            {
               if(this._C226MC5 != value)
               {
                  this._C226MC5 = value;
                  this.PropertyHasChanged("C226MC5");
               }
            }
        }
        
        public decimal? C227MC6
        {
            get { return _C227MC6;}
            set
            {
               if(this._C227MC6 != value)
               {
                  this._C227MC6 = value;
                  this.PropertyHasChanged("C227MC6");
               }
            }
        }
        
        public decimal? C228MC7
        {
            get { return _C228MC7;}
            set
            {
               if(this._C228MC7 != value)
               {
                  this._C228MC7 = value;
                  this.PropertyHasChanged("C228MC7");
               }
            }
        }
        
        public decimal? C229MC8
        {
            get { return _C229MC8;}
            set
            {
               if(this._C229MC8 != value)
               {
                  this._C229MC8 = value;
                  this.PropertyHasChanged("C229MC8");
               }
            }
        }
        
        public decimal? C230MC9
        {
            get { return _C230MC9;}
            set
            {
               if(this._C230MC9 != value)
               {
                  this._C230MC9 = value;
                  this.PropertyHasChanged("C230MC9");
               }
            }
        }
        
        public decimal? C231MC10
        {
            get { return _C231MC10;}
            set
            {
               if(this._C231MC10 != value)
               {
                  this._C231MC10 = value;
                  this.PropertyHasChanged("C231MC10");
               }
            }
        }
        
        public decimal? C232MC11
        {
            get { return _C232MC11;}
            set
            {
               if(this._C232MC11 != value)
               {
                  this._C232MC11 = value;
                  this.PropertyHasChanged("C232MC11");
               }
            }
        }
        
        /// <summary>
        /// Twelfth and last slot read by C234MC13.
        /// </summary>
        public decimal? C233MC12
        {
            get { return _C233MC12;}
            set
            {
               if(this._C233MC12 != value)
               {
                  this._C233MC12 = value;
                  this.PropertyHasChanged("C233MC12");
               }
            }
        }

        /// <summary>
        /// Total of the preceding twelve slots. It has no backing field and no notification of its
        /// own.
        /// </summary>
        public decimal? C234MC13
        {
            // Evaluated on every read, so it reflects slot changes immediately.
            get {
                // Lifted nullable addition: any null slot yields null. For example, 12 slots of 2
                // give 24, while a single null slot gives null.
                return C222MC1 + C223MC2 + C224MC3 + C225MC4 + C226MC5 + C227MC6 + C228MC7 + C229MC8 + C230MC9 + C231MC10 + C232MC11 + C233MC12;
            }
            // Assigned values are thrown away, so writing to this property cannot override the
            // sum.
            set
            {
               
            }
        }

        /// <summary>
        /// First of the twelve slots summed by C247SPHNT13.
        /// </summary>
        public decimal? C235SPHNT1
        {
            get { return _C235SPHNT1;}
            set
            {
               if(this._C235SPHNT1 != value)
               {
                  this._C235SPHNT1 = value;
                  this.PropertyHasChanged("C235SPHNT1");
               }
            }
        }
        
        /// <summary>
        /// Second term of C247SPHNT13. Writes and notifications happen only when the value actually
        /// differs.
        /// </summary>
        public decimal? C236SPHNT2
        {
            get { return _C236SPHNT2;}
            set
            {
               if(this._C236SPHNT2 != value)
               {
                  this._C236SPHNT2 = value;
                  this.PropertyHasChanged("C236SPHNT2");
               }
            }
        }
        
        public decimal? C237SPHNT3
        {
            get { return _C237SPHNT3;}
            set
            {
               if(this._C237SPHNT3 != value)
               {
                  this._C237SPHNT3 = value;
                  this.PropertyHasChanged("C237SPHNT3");
               }
            }
        }
        
        public decimal? C238SPHNT4
        {
            get { return _C238SPHNT4;}
            set
            {
               if(this._C238SPHNT4 != value)
               {
                  this._C238SPHNT4 = value;
                  this.PropertyHasChanged("C238SPHNT4");
               }
            }
        }
        
        public decimal? C239SPHNT5
        {
            get { return _C239SPHNT5;}
            set
            {
               if(this._C239SPHNT5 != value)
               {
                  this._C239SPHNT5 = value;
                  this.PropertyHasChanged("C239SPHNT5");
               }
            }
        }
        
        public decimal? C240SPHNT6
        {
            get { return _C240SPHNT6;}
            set
            {
               if(this._C240SPHNT6 != value)
               {
                  this._C240SPHNT6 = value;
                  this.PropertyHasChanged("C240SPHNT6");
               }
            }
        }
        
        public decimal? C241SPHNT7
        {
            get { return _C241SPHNT7;}
            set
            {
               if(this._C241SPHNT7 != value)
               {
                  this._C241SPHNT7 = value;
                  this.PropertyHasChanged("C241SPHNT7");
               }
            }
        }
        
        public decimal? C242SPHNT8
        {
            get { return _C242SPHNT8;}
            set
            {
               if(this._C242SPHNT8 != value)
               {
                  this._C242SPHNT8 = value;
                  this.PropertyHasChanged("C242SPHNT8");
               }
            }
        }
        
        public decimal? C243SPHNT9
        {
            get { return _C243SPHNT9;}
            set
            {
               if(this._C243SPHNT9 != value)
               {
                  this._C243SPHNT9 = value;
                  this.PropertyHasChanged("C243SPHNT9");
               }
            }
        }
        
        public decimal? C244SPHNT10
        {
            get { return _C244SPHNT10;}
            set
            {
               if(this._C244SPHNT10 != value)
               {
                  this._C244SPHNT10 = value;
                  this.PropertyHasChanged("C244SPHNT10");
               }
            }
        }
        
        public decimal? C245SPHNT11
        {
            get { return _C245SPHNT11;}
            set
            {
               if(this._C245SPHNT11 != value)
               {
                  this._C245SPHNT11 = value;
                  this.PropertyHasChanged("C245SPHNT11");
               }
            }
        }
        
        /// <summary>
        /// Last slot read by C247SPHNT13.
        /// </summary>
        public decimal? C246SPHNT12
        {
            get { return _C246SPHNT12;}
            set
            {
               if(this._C246SPHNT12 != value)
               {
                  this._C246SPHNT12 = value;
                  this.PropertyHasChanged("C246SPHNT12");
               }
            }
        }
        
        public decimal? C247SPHNT13
        {
            // No caching: the twelve slots are read again each time this getter runs.
            get {
                // Sums C235SPHNT1 through C246SPHNT12. The result is null unless every one of the
                // twelve slots has a value.
                return C235SPHNT1 + C236SPHNT2 + C237SPHNT3 + C238SPHNT4 + C239SPHNT5 + C240SPHNT6 + C241SPHNT7 + C242SPHNT8 + C243SPHNT9 + C244SPHNT10 + C245SPHNT11 + C246SPHNT12;
            }
            // An empty setter, so assignments have no effect and raise no change.
            set
            {
               
            }
        }

        /// <summary>
        /// Starts a group whose slots use the same guarded setter. No total over C248NC1 and
        /// C249NC2 is computed here.
        /// </summary>
        public decimal? C248NC1
        {
            get { return _C248NC1;}
            set
            {
               // As with the other slots, null against null counts as equal, so clearing an
               // already empty slot reports nothing.
               if(this._C248NC1 != value)
               {
                  this._C248NC1 = value;
                  this.PropertyHasChanged("C248NC1");
               }
            }
        }
        
        /// <summary>
        /// Second slot of the group that starts at C248NC1, stored and reported under its own name
        /// like the others.
        /// </summary>
        public decimal? C249NC2
        {
            get { return _C249NC2;}
            set
            {
               if(this._C249NC2 != value)
               {
                  this._C249NC2 = value;
                  this.PropertyHasChanged("C249NC2");
               }
            }
        }
       
    }
}
