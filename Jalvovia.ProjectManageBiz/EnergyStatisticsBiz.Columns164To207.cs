/*
 * Holds a block of nullable decimal values on the energy statistics business object, in four runs
 * of twelve numbered properties: GPSCNGC, TXSBXLGC, SN and GC. Each ordinary property reads and
 * writes its own private backing field. Its setter stores the value and raises CSLA's
 * PropertyHasChanged notification only when the new value differs from the stored one, so a
 * repeated write leaves the object's change state alone. The thirteenth property of the first
 * three runs (C169GPSCNGC13, C182TXSBXLGC13, C195SN13) is worked out on every read by adding that
 * run's twelve backing fields. That total therefore stays current without being stored or notified
 * itself.
 */
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;

namespace Jalvovia.ProjectManageBiz
{
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        #region
        /// <summary>
        /// Eighth value of the GPSCNGC run. It is one of the twelve fields added into
        /// C169GPSCNGC13, so changing it also changes what that total returns on its next read.
        /// </summary>
        public decimal? C164GPSCNGC8
        {
            get
            {
                return _C164GPSCNGC8;
            }
            set
            {
                // The comparison uses lifted nullable equality. Null against null counts as equal
                // and skips the write, while null against any number counts as different. Decimal
                // equality ignores scale, so writing 5.00m over a stored 5.0m counts as no change
                // and raises no notification.
                if (_C164GPSCNGC8 != value)
                {
                    _C164GPSCNGC8 = value;
                   
                    // The text passed is the property's own name. It has to stay identical to the
                    // property name when renaming, because the notification identifies the changed
                    // property by this string alone.
                    PropertyHasChanged("C164GPSCNGC8");
                }
            }
        }
        /// <summary>
        /// Ninth value of the GPSCNGC run, with the same guarded setter as C164GPSCNGC8. It also
        /// feeds C169GPSCNGC13.
        /// </summary>
        public decimal? C165GPSCNGC9
        {
            get
            {
                return _C165GPSCNGC9;
            }
            set
            {
                if (_C165GPSCNGC9 != value)
                {
                    _C165GPSCNGC9 = value;
                    PropertyHasChanged("C165GPSCNGC9");
                }
            }
        }
        /// <summary>
        /// Tenth value of the GPSCNGC run, summed into C169GPSCNGC13.
        /// </summary>
        public decimal? C166GPSCNGC10
        {
            get
            {
                return _C166GPSCNGC10;
            }
            set
            {
                if (_C166GPSCNGC10 != value)
                {
                    _C166GPSCNGC10 = value;
                    PropertyHasChanged("C166GPSCNGC10");
                }
            }
        }
        /// <summary>
        /// Eleventh value of the GPSCNGC run, summed into C169GPSCNGC13.
        /// </summary>
        public decimal? C167GPSCNGC11
        {
            get
            {
                return _C167GPSCNGC11;
            }
            set
            {
                if (_C167GPSCNGC11 != value)
                {
                    _C167GPSCNGC11 = value;
                    PropertyHasChanged("C167GPSCNGC11");
                }
            }
        }
        /// <summary>
        /// Twelfth and last component of the GPSCNGC run. It is the final field the total adds.
        /// </summary>
        public decimal? C168GPSCNGC12
        {
            get
            {
                return _C168GPSCNGC12;
            }
            set
            {
                if (_C168GPSCNGC12 != value)
                {
                    _C168GPSCNGC12 = value;
                    PropertyHasChanged("C168GPSCNGC12");
                }
            }
        }
        /// <summary>
        /// Total of the GPSCNGC run. The getter never reads _C169GPSCNGC13. What it returns depends
        /// only on the twelve fields _C157GPSCNGC1 through _C168GPSCNGC12, read at the moment of
        /// the call.
        /// </summary>
        public decimal? C169GPSCNGC13
        {
            get
            {
                // Nullable addition is lifted: if any one of the twelve fields is null, the whole
                // sum is null. Example: eleven fields at 10 and one null give null, not 110; all
                // twelve at 10 give 120. A sum beyond decimal's range raises an OverflowException
                // from the addition.
                return _C157GPSCNGC1 + _C158GPSCNGC2 + _C159GPSCNGC3 + _C160GPSCNGC4 + _C161GPSCNGC5 + _C162GPSCNGC6
                        + _C163GPSCNGC7 + _C164GPSCNGC8 + _C165GPSCNGC9 + _C166GPSCNGC10 + _C167GPSCNGC11 + _C168GPSCNGC12;
            }
            // Assigning this property leaves every backing field unchanged and raises no
            // notification. A caller that sets it sees the getter still return the twelve-field
            // sum.
            set
            {
                if (_C169GPSCNGC13 != value)
                {

                }
            }
        }
        /// <summary>
        /// Start of the TXSBXLGC run, whose twelve values C170 to C181 feed the total
        /// C182TXSBXLGC13. Each setter follows the same compare, store, notify order as the GPSCNGC
        /// run.
        /// </summary>
        public decimal? C170TXSBXLGC1
        {
            get
            {
                return _C170TXSBXLGC1;
            }
            set
            {
                // Storing the value before notifying matters. Anything reacting to the
                // notification then reads the new value through the getter, including the run
                // total.
                if (_C170TXSBXLGC1 != value)
                {
                    _C170TXSBXLGC1 = value;
                    PropertyHasChanged("C170TXSBXLGC1");
                }
            }
        }
        public decimal? C171TXSBXLGC2
        {
            get
            {
                return _C171TXSBXLGC2;
            }
            set
            {
                if (_C171TXSBXLGC2 != value)
                {
                    _C171TXSBXLGC2 = value;
                    PropertyHasChanged("C171TXSBXLGC2");
                }
            }
        }
        /// <summary>
        /// Third value of the TXSBXLGC run, summed into C182TXSBXLGC13.
        /// </summary>
        public decimal? C172TXSBXLGC3
        {
            get
            {
                return _C172TXSBXLGC3;
            }
            set
            {
                if (_C172TXSBXLGC3 != value)
                {
                    _C172TXSBXLGC3 = value;
                    PropertyHasChanged("C172TXSBXLGC3");
                }
            }
        }
        public decimal? C173TXSBXLGC4
        {
            get
            {
                return _C173TXSBXLGC4;
            }
            set
            {
                if (_C173TXSBXLGC4 != value)
                {
                    _C173TXSBXLGC4 = value;
                    PropertyHasChanged("C173TXSBXLGC4");
                }
            }
        }
        /// <summary>
        /// Fifth value of the TXSBXLGC run, summed into C182TXSBXLGC13.
        /// </summary>
        public decimal? C174TXSBXLGC5
        {
            get
            {
                return _C174TXSBXLGC5;
            }
            set
            {
                if (_C174TXSBXLGC5 != value)
                {
                    _C174TXSBXLGC5 = value;
                    PropertyHasChanged("C174TXSBXLGC5");
                }
            }
        }
        public decimal? C175TXSBXLGC6
        {
            get
            {
                return _C175TXSBXLGC6;
            }
            set
            {
                if (_C175TXSBXLGC6 != value)
                {
                    _C175TXSBXLGC6 = value;
                    PropertyHasChanged("C175TXSBXLGC6");
                }
            }
        }
        /// <summary>
        /// Seventh value of the TXSBXLGC run, summed into C182TXSBXLGC13.
        /// </summary>
        public decimal? C176TXSBXLGC7
        {
            get
            {
                return _C176TXSBXLGC7;
            }
            set
            {
                if (_C176TXSBXLGC7 != value)
                {
                    _C176TXSBXLGC7 = value;
                    PropertyHasChanged("C176TXSBXLGC7");
                }
            }
        }
        public decimal? C177TXSBXLGC8
        {
            get
            {
                return _C177TXSBXLGC8;
            }
            set
            {
                if (_C177TXSBXLGC8 != value)
                {
                    _C177TXSBXLGC8 = value;
                    PropertyHasChanged("C177TXSBXLGC8");
                }
            }
        }
        /// <summary>
        /// Ninth value of the TXSBXLGC run, summed into C182TXSBXLGC13.
        /// </summary>
        public decimal? C178TXSBXLGC9
        {
            get
            {
                return _C178TXSBXLGC9;
            }
            set
            {
                if (_C178TXSBXLGC9 != value)
                {
                    _C178TXSBXLGC9 = value;
                    PropertyHasChanged("C178TXSBXLGC9");
                }
            }
        }
        public decimal? C179TXSBXLGC10
        {
            get
            {
                return _C179TXSBXLGC10;
            }
            set
            {
                if (_C179TXSBXLGC10 != value)
                {
                    _C179TXSBXLGC10 = value;
                    PropertyHasChanged("C179TXSBXLGC10");
                }
            }
        }
        /// <summary>
        /// Eleventh value of the TXSBXLGC run, summed into C182TXSBXLGC13.
        /// </summary>
        public decimal? C180TXSBXLGC11
        {
            get
            {
                return _C180TXSBXLGC11;
            }
            set
            {
                if (_C180TXSBXLGC11 != value)
                {
                    _C180TXSBXLGC11 = value;
                    PropertyHasChanged("C180TXSBXLGC11");
                }
            }
        }
        /// <summary>
        /// Last component of the TXSBXLGC run. Setting it raises a notification under its own name
        /// only, never under C182TXSBXLGC13.
        /// </summary>
        public decimal? C181TXSBXLGC12
        {
            get
            {
                return _C181TXSBXLGC12;
            }
            set
            {
                if (_C181TXSBXLGC12 != value)
                {
                    _C181TXSBXLGC12 = value;
                    PropertyHasChanged("C181TXSBXLGC12");
                }
            }
        }
        /// <summary>
        /// Total of the TXSBXLGC run, worked out on each read from _C170TXSBXLGC1 through
        /// _C181TXSBXLGC12. The getter does not read _C182TXSBXLGC13.
        /// </summary>
        public decimal? C182TXSBXLGC13
        {
            get
            {
                // A single null component makes the result null. Example: components 1 through 12
                // holding 1, 2, …, 12 give 78; clearing any one gives null.
                return _C170TXSBXLGC1 + _C171TXSBXLGC2 + _C172TXSBXLGC3 + _C173TXSBXLGC4 + _C174TXSBXLGC5 + _C175TXSBXLGC6
                        + _C176TXSBXLGC7 + _C177TXSBXLGC8 + _C178TXSBXLGC9 + _C179TXSBXLGC10 + _C180TXSBXLGC11 + _C181TXSBXLGC12;

            }
            // The setter compares against _C182TXSBXLGC13 but stores nothing, so the returned
            // total cannot be overridden by assignment.
            set
            {
                if (_C182TXSBXLGC13 != value)
                {

                }
            }
        }
        /// <summary>
        /// Start of the SN run, C183 to C194, whose total is C195SN13. Each setter skips the store
        /// and the notification when the value is unchanged.
        /// </summary>
        public decimal? C183SN1
        {
            get
            {
                return _C183SN1;
            }
            set
            {
                if (_C183SN1 != value)
                {
                    _C183SN1 = value;
                    PropertyHasChanged("C183SN1");
                }
            }
        }
        public decimal? C184SN2
        {
            get
            {
                return _C184SN2;
            }
            set
            {
                if (_C184SN2 != value)
                {
                    _C184SN2 = value;
                    PropertyHasChanged("C184SN2");
                }
            }
        }
        /// <summary>
        /// Third value of the SN run, summed into C195SN13.
        /// </summary>
        public decimal? C185SN3
        {
            get
            {
                return _C185SN3;
            }
            set
            {
                if (_C185SN3 != value)
                {
                    _C185SN3 = value;
                    PropertyHasChanged("C185SN3");
                }
            }
        }
        public decimal? C186SN4
        {
            get
            {
                return _C186SN4;
            }
            set
            {
                if (_C186SN4 != value)
                {
                    _C186SN4 = value;
                    PropertyHasChanged("C186SN4");
                }
            }
        }
        /// <summary>
        /// Fifth value of the SN run, summed into C195SN13.
        /// </summary>
        public decimal? C187SN5
        {
            get
            {
                return _C187SN5;
            }
            set
            {
                if (_C187SN5 != value)
                {
                    _C187SN5 = value;
                    PropertyHasChanged("C187SN5");
                }
            }
        }
        public decimal? C188SN6
        {
            get
            {
                return _C188SN6;
            }
            set
            {
                if (_C188SN6 != value)
                {
                    _C188SN6 = value;
                    PropertyHasChanged("C188SN6");
                }
            }
        }
        /// <summary>
        /// Seventh value of the SN run, summed into C195SN13.
        /// </summary>
        public decimal? C189SN7
        {
            get
            {
                return _C189SN7;
            }
            set
            {
                if (_C189SN7 != value)
                {
                    _C189SN7 = value;
                    PropertyHasChanged("C189SN7");
                }
            }
        }
        public decimal? C190SN8
        {
            get
            {
                return _C190SN8;
            }
            set
            {
                if (_C190SN8 != value)
                {
                    _C190SN8 = value;
                    PropertyHasChanged("C190SN8");
                }
            }
        }
        /// <summary>
        /// Ninth value of the SN run, summed into C195SN13.
        /// </summary>
        public decimal? C191SN9
        {
            get
            {
                return _C191SN9;
            }
            set
            {
                if (_C191SN9 != value)
                {
                    _C191SN9 = value;
                    PropertyHasChanged("C191SN9");
                }
            }
        }
        public decimal? C192SN10
        {
            get
            {
                return _C192SN10;
            }
            set
            {
                if (_C192SN10 != value)
                {
                    _C192SN10 = value;
                    PropertyHasChanged("C192SN10");
                }
            }
        }
        /// <summary>
        /// Eleventh value of the SN run, summed into C195SN13.
        /// </summary>
        public decimal? C193SN11
        {
            get
            {
                return _C193SN11;
            }
            set
            {
                if (_C193SN11 != value)
                {
                    _C193SN11 = value;
                    PropertyHasChanged("C193SN11");
                }
            }
        }
        /// <summary>
        /// Last component of the SN run, added last in C195SN13.
        /// </summary>
        public decimal? C194SN12
        {
            get
            {
                return _C194SN12;
            }
            set
            {
                if (_C194SN12 != value)
                {
                    _C194SN12 = value;
                    PropertyHasChanged("C194SN12");
                }
            }
        }
        /// <summary>
        /// Total of the SN run. As with the other totals, it is recomputed from the twelve fields
        /// on every read and keeps no cached value between reads.
        /// </summary>
        public decimal? C195SN13
        {
            get
            {
                // A null in any of the twelve fields yields null rather than a partial sum.
                // Example: 0.5 in every field gives 6.0.
                return _C183SN1 + _C184SN2 + _C185SN3 + _C186SN4 + _C187SN5 + _C188SN6
                        + _C189SN7 + _C190SN8 + _C191SN9 + _C192SN10 + _C193SN11 + _C194SN12;

            }
            // Assigning here changes no field and sends no notification. Only writes to the twelve
            // SN components affect the result.
            set
            {
                if (_C195SN13 != value)
                {

                }
            }
        }
        /// <summary>
        /// Start of the GC run, C196GC1 through C207GC12. Each property follows the same guarded
        /// pattern: store and notify only when the value changes.
        /// </summary>
        public decimal? C196GC1
        {
            get
            {
                return _C196GC1;
            }
            set
            {
                if (_C196GC1 != value)
                {
                    _C196GC1 = value;
                    PropertyHasChanged("C196GC1");
                }
            }
        }
        public decimal? C197GC2
        {
            get
            {
                return _C197GC2;
            }
            set
            {
                if (_C197GC2 != value)
                {
                    _C197GC2 = value;
                    PropertyHasChanged("C197GC2");
                }
            }
        }
        /// <summary>
        /// Third value of the GC run. Writing null over null is treated as no change.
        /// </summary>
        public decimal? C198GC3
        {
            get
            {
                return _C198GC3;
            }
            set
            {
                if (_C198GC3 != value)
                {
                    _C198GC3 = value;
                    PropertyHasChanged("C198GC3");
                }
            }
        }
        public decimal? C199GC4
        {
            get
            {
                return _C199GC4;
            }
            set
            {
                if (_C199GC4 != value)
                {
                    _C199GC4 = value;
                    PropertyHasChanged("C199GC4");
                }
            }
        }
        /// <summary>
        /// Fifth value of the GC run.
        /// </summary>
        public decimal? C200GC5
        {
            get
            {
                return _C200GC5;
            }
            set
            {
                if (_C200GC5 != value)
                {
                    _C200GC5 = value;
                    PropertyHasChanged("C200GC5");
                }
            }
        }
        public decimal? C201GC6
        {
            get
            {
                return _C201GC6;
            }
            set
            {
                if (_C201GC6 != value)
                {
                    _C201GC6 = value;
                    PropertyHasChanged("C201GC6");
                }
            }
        }
        /// <summary>
        /// Seventh value of the GC run.
        /// </summary>
        public decimal? C202GC7
        {
            get
            {
                return _C202GC7;
            }
            set
            {
                if (_C202GC7 != value)
                {
                    _C202GC7 = value;
                    PropertyHasChanged("C202GC7");
                }
            }
        }
        public decimal? C203GC8
        {
            get
            {
                return _C203GC8;
            }
            set
            {
                if (_C203GC8 != value)
                {
                    _C203GC8 = value;
                    PropertyHasChanged("C203GC8");
                }
            }
        }
        /// <summary>
        /// Ninth value of the GC run.
        /// </summary>
        public decimal? C204GC9
        {
            get
            {
                return _C204GC9;
            }
            set
            {
                if (_C204GC9 != value)
                {
                    _C204GC9 = value;
                    PropertyHasChanged("C204GC9");
                }
            }
        }
        public decimal? C205GC10
        {
            get
            {
                return _C205GC10;
            }
            set
            {
                if (_C205GC10 != value)
                {
                    _C205GC10 = value;
                    PropertyHasChanged("C205GC10");
                }
            }
        }
        /// <summary>
        /// Eleventh value of the GC run.
        /// </summary>
        public decimal? C206GC11
        {
            get
            {
                return _C206GC11;
            }
            set
            {
                if (_C206GC11 != value)
                {
                    _C206GC11 = value;
                    PropertyHasChanged("C206GC11");
                }
            }
        }
        /// <summary>
        /// Twelfth value of the GC run. Its notification name must match the property name, like
        /// every other setter here.
        /// </summary>
        public decimal? C207GC12
        {
            get
            {
                return _C207GC12;
            }
            set
            {
                if (_C207GC12 != value)
                {
                    _C207GC12 = value;
                    PropertyHasChanged("C207GC12");
                }
            }
        }
        #endregion
    }
}
