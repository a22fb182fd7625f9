/*
 * Keeps one energy statistics record's natural gas, coal, electricity and steam figures as
 * nullable decimal properties, each reading and writing an underscore-prefixed field of the same
 * name. Every stored setter compares the incoming value with its field and, only when they differ,
 * stores it and reports the change by passing the property's own name as a string to
 * PropertyHasChanged. The gas, coal and electricity totals are not stored: their getters add
 * twelve fields at each read, so they follow their parts without reporting a change of their own.
 * Lifted nullable arithmetic makes a total null as soon as any one of its parts is null.
 */
using Jalvovia.Core;
using Csla;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        /// <summary>
        /// 1#天然气
        /// </summary>
        public decimal? C250NC3
        {
            get
            {
                // Returns the field as it is, so null reaches callers unchanged; nothing here
                // turns an empty value into zero.
                return _C250NC3;
            }
            set
            {
                // The comparison is lifted over decimal?: null against null counts as equal and
                // does nothing, while null against 0 counts as different, so both clearing a value
                // and entering a first value go through.
                if (_C250NC3 != value)
                {
                    _C250NC3 = value;
                    // The string must match the property name exactly; renaming C250NC3 without
                    // updating this literal would report the change under a name that no longer
                    // exists.
                    PropertyHasChanged("C250NC3");
                }
            }
        }

        /// <summary>
        /// 2#天然气
        /// </summary>
        public decimal? C251NC4
        {
            get
            {
                // C260NC13 reads _C251NC4 directly rather than through this getter, so any logic
                // added here would not reach the gas total.
                return _C251NC4;
            }
            set
            {
                // Decimal equality ignores scale, so writing 2.50 over a stored 2.5 counts as no
                // change: the field keeps 2.5 and nothing is reported.
                if (_C251NC4 != value)
                {
                    // The field is assigned before PropertyHasChanged is called, so anything that
                    // call triggers already reads the new value through the getter.
                    _C251NC4 = value;
                    PropertyHasChanged("C251NC4");
                }
            }
        }

        /// <summary>
        /// 3#天然气
        /// </summary>
        public decimal? C252NC5
        {
            get
            {
                return _C252NC5;
            }
            set
            {
                if (_C252NC5 != value)
                {
                    _C252NC5 = value;
                    PropertyHasChanged("C252NC5");
                }
            }
        }

        /// <summary>
        /// 4#天然气
        /// </summary>
        public decimal? C253NC6
        {
            get
            {
                return _C253NC6;
            }
            set
            {
                if (_C253NC6 != value)
                {
                    // Setting null here after a number is reported as a change, and from then on
                    // C260NC13 reads null until a number is stored in this field again.
                    _C253NC6 = value;
                    PropertyHasChanged("C253NC6");
                }
            }
        }

        /// <summary>
        /// 5#天然气
        /// </summary>
        public decimal? C254NC7
        {
            get
            {
                return _C254NC7;
            }
            set
            {
                if (_C254NC7 != value)
                {
                    _C254NC7 = value;
                    PropertyHasChanged("C254NC7");
                }
            }
        }

        /// <summary>
        /// 6#天然气
        /// </summary>
        public decimal? C255NC8
        {
            get
            {
                return _C255NC8;
            }
            set
            {
                if (_C255NC8 != value)
                {
                    // Only this field is updated; because the gas total is computed at each read,
                    // no other field has to be kept in step when this value changes.
                    _C255NC8 = value;
                    PropertyHasChanged("C255NC8");
                }
            }
        }

        /// <summary>
        /// 7#天然气
        /// </summary>
        public decimal? C256NC9
        {
            get
            {
                return _C256NC9;
            }
            set
            {
                if (_C256NC9 != value)
                {
                    _C256NC9 = value;
                    PropertyHasChanged("C256NC9");
                }
            }
        }

        /// <summary>
        /// 8#天然气
        /// </summary>
        public decimal? C257NC10
        {
            get
            {
                return _C257NC10;
            }
            set
            {
                if (_C257NC10 != value)
                {
                    _C257NC10 = value;
                    PropertyHasChanged("C257NC10");
                }
            }
        }

        /// <summary>
        /// 9#天然气
        /// </summary>
        public decimal? C258NC11
        {
            get
            {
                return _C258NC11;
            }
            set
            {
                if (_C258NC11 != value)
                {
                    _C258NC11 = value;
                    PropertyHasChanged("C258NC11");
                }
            }
        }

        /// <summary>
        /// 10#天然气
        /// </summary>
        public decimal? C259NC12
        {
            get
            {
                return _C259NC12;
            }
            set
            {
                // The check runs before any side effect, so writing the value already held, for
                // example 7 over a stored 7, neither stores nor reports anything.
                if (_C259NC12 != value)
                {
                    _C259NC12 = value;
                    PropertyHasChanged("C259NC12");
                }
            }
        }

        /// <summary>
        /// 合计天然气
        /// </summary>
        public decimal? C260NC13
        {
            // Adds the twelve gas fields _C248NC1 through _C259NC12, reading the fields rather
            // than the properties. With all twelve at 1.5 the result is 18.0. If any one of them,
            // say _C255NC8, is null, the whole result is null rather than 16.5. The value is
            // recomputed at each read, so a change to a part shows here at once, but only the
            // part's name is reported as changed.
            get { return _C248NC1 + _C249NC2 + _C250NC3 + _C251NC4 + _C252NC5 + _C253NC6 + _C254NC7 + _C255NC8 + _C256NC9 + _C257NC10 + _C258NC11 + _C259NC12; }
            set
            {
                if (_C260NC13 != value)
                {
                }
            }
        }

        /// <summary>
        /// 1#煤
        /// </summary>
        public decimal? C261BL1
        {
            // This and the next eleven coal properties, C261BL1 to C272BL12, are exactly the parts
            // the C273BL13 getter adds; a new coal item counts in that total only if it is also
            // added to that getter.
            get
            {
                return _C261BL1;
            }
            set
            {
                if (_C261BL1 != value)
                {
                    _C261BL1 = value;
                    PropertyHasChanged("C261BL1");
                }
            }
        }

        /// <summary>
        /// 2#煤
        /// </summary>
        public decimal? C262BL2
        {
            get
            {
                return _C262BL2;
            }
            set
            {
                if (_C262BL2 != value)
                {
                    _C262BL2 = value;
                    PropertyHasChanged("C262BL2");
                }
            }
        }

        /// <summary>
        /// 3#煤
        /// </summary>
        public decimal? C263BL3
        {
            get
            {
                return _C263BL3;
            }
            set
            {
                if (_C263BL3 != value)
                {
                    // No range is applied, so a negative value is stored as given, and the coal
                    // total adds it as it is: -5 here lowers C273BL13 by 5.
                    _C263BL3 = value;
                    PropertyHasChanged("C263BL3");
                }
            }
        }

        /// <summary>
        /// 4#煤
        /// </summary>
        public decimal? C264BL4
        {
            get
            {
                return _C264BL4;
            }
            set
            {
                if (_C264BL4 != value)
                {
                    _C264BL4 = value;
                    PropertyHasChanged("C264BL4");
                }
            }
        }

        /// <summary>
        /// 5#煤
        /// </summary>
        public decimal? C265BL5
        {
            get
            {
                return _C265BL5;
            }
            set
            {
                if (_C265BL5 != value)
                {
                    _C265BL5 = value;
                    PropertyHasChanged("C265BL5");
                }
            }
        }

        /// <summary>
        /// 6#煤
        /// </summary>
        public decimal? C266BL6
        {
            get
            {
                return _C266BL6;
            }
            set
            {
                if (_C266BL6 != value)
                {
                    _C266BL6 = value;
                    PropertyHasChanged("C266BL6");
                }
            }
        }

        /// <summary>
        /// 7#煤
        /// </summary>
        public decimal? C267BL7
        {
            get
            {
                return _C267BL7;
            }
            set
            {
                if (_C267BL7 != value)
                {
                    _C267BL7 = value;
                    PropertyHasChanged("C267BL7");
                }
            }
        }

        /// <summary>
        /// 8#煤
        /// </summary>
        public decimal? C268BL8
        {
            get
            {
                return _C268BL8;
            }
            set
            {
                if (_C268BL8 != value)
                {
                    _C268BL8 = value;
                    PropertyHasChanged("C268BL8");
                }
            }
        }

        /// <summary>
        /// 9#煤
        /// </summary>
        public decimal? C269BL9
        {
            get
            {
                return _C269BL9;
            }
            set
            {
                if (_C269BL9 != value)
                {
                    _C269BL9 = value;
                    PropertyHasChanged("C269BL9");
                }
            }
        }

        /// <summary>
        /// 10#煤
        /// </summary>
        public decimal? C270BL10
        {
            get
            {
                return _C270BL10;
            }
            set
            {
                if (_C270BL10 != value)
                {
                    _C270BL10 = value;
                    // Raising this field from 10 to 15 raises C273BL13 by 5 at its next read,
                    // provided none of the other coal fields is null.
                    PropertyHasChanged("C270BL10");
                }
            }
        }

        /// <summary>
        /// 11#煤
        /// </summary>
        public decimal? C271BL11
        {
            get
            {
                return _C271BL11;
            }
            set
            {
                if (_C271BL11 != value)
                {
                    _C271BL11 = value;
                    PropertyHasChanged("C271BL11");
                }
            }
        }

        /// <summary>
        /// 12#煤
        /// </summary>
        public decimal? C272BL12
        {
            get
            {
                return _C272BL12;
            }
            set
            {
                if (_C272BL12 != value)
                {
                    _C272BL12 = value;
                    PropertyHasChanged("C272BL12");
                }
            }
        }

        /// <summary>
        /// 合计煤
        /// </summary>
        public decimal? C273BL13
        {
            // Adds the twelve coal fields _C261BL1 to _C272BL12. With 100, 200 and 300 in the
            // first three and 0 in the other nine, the result is 600. If those nine are left null
            // instead, the result is null, so zeros must be stored for a partial sum to appear.
            get { return _C261BL1 + _C262BL2 + _C263BL3 + _C264BL4 + _C265BL5 + _C266BL6 + _C267BL7 + _C268BL8 + _C269BL9 + _C270BL10 + _C271BL11 + _C272BL12; }
            set
            {
                if (_C273BL13 != value)
                {
                }
            }
        }

        /// <summary>
        /// 1#电
        /// </summary>
        public decimal? C274ALY1
        {
            // This property and C275ALY2 to C285ALY12 are the twelve electricity parts that
            // C286ALY13 sums; each is stored and reported on its own.
            get
            {
                return _C274ALY1;
            }
            set
            {
                if (_C274ALY1 != value)
                {
                    _C274ALY1 = value;
                    PropertyHasChanged("C274ALY1");
                }
            }
        }

        /// <summary>
        /// 2#电
        /// </summary>
        public decimal? C275ALY2
        {
            get
            {
                return _C275ALY2;
            }
            set
            {
                if (_C275ALY2 != value)
                {
                    _C275ALY2 = value;
                    PropertyHasChanged("C275ALY2");
                }
            }
        }

        /// <summary>
        /// 3#电
        /// </summary>
        public decimal? C276ALY3
        {
            get
            {
                return _C276ALY3;
            }
            set
            {
                if (_C276ALY3 != value)
                {
                    _C276ALY3 = value;
                    PropertyHasChanged("C276ALY3");
                }
            }
        }

        /// <summary>
        /// 4#电
        /// </summary>
        public decimal? C277ALY4
        {
            get
            {
                return _C277ALY4;
            }
            set
            {
                if (_C277ALY4 != value)
                {
                    _C277ALY4 = value;
                    // Any decimal is accepted, whatever its number of places. The total keeps the
                    // larger scale of its operands, so 1.25 here plus 2 in another part reads as
                    // 3.25.
                    PropertyHasChanged("C277ALY4");
                }
            }
        }

        /// <summary>
        /// 5#电
        /// </summary>
        public decimal? C278ALY5
        {
            get
            {
                return _C278ALY5;
            }
            set
            {
                if (_C278ALY5 != value)
                {
                    _C278ALY5 = value;
                    PropertyHasChanged("C278ALY5");
                }
            }
        }

        /// <summary>
        /// 6#电
        /// </summary>

        public decimal? C279ALY6
        {
            get
            {
                return _C279ALY6;
            }
            set
            {
                if (_C279ALY6 != value)
                {
                    _C279ALY6 = value;
                    PropertyHasChanged("C279ALY6");
                }
            }
        }

        /// <summary>
        /// 7#电
        /// </summary>
        public decimal? C280ALY7
        {
            get
            {
                return _C280ALY7;
            }
            set
            {
                if (_C280ALY7 != value)
                {
                    _C280ALY7 = value;
                    PropertyHasChanged("C280ALY7");
                }
            }
        }

        /// <summary>
        /// 8#电
        /// </summary>
        public decimal? C281ALY8
        {
            get
            {
                return _C281ALY8;
            }
            set
            {
                if (_C281ALY8 != value)
                {
                    _C281ALY8 = value;
                    PropertyHasChanged("C281ALY8");
                }
            }
        }

        /// <summary>
        /// 9#电
        /// </summary>
        public decimal? C282ALY9
        {
            get
            {
                return _C282ALY9;
            }
            set
            {
                if (_C282ALY9 != value)
                {
                    _C282ALY9 = value;
                    PropertyHasChanged("C282ALY9");
                }
            }
        }

        /// <summary>
        /// 10#电
        /// </summary>
        public decimal? C283ALY10
        {
            get
            {
                return _C283ALY10;
            }
            set
            {
                if (_C283ALY10 != value)
                {
                    _C283ALY10 = value;
                    PropertyHasChanged("C283ALY10");
                }
            }
        }

        /// <summary>
        /// 11#电
        /// </summary>
        public decimal? C284ALY11
        {
            get
            {
                return _C284ALY11;
            }
            set
            {
                if (_C284ALY11 != value)
                {
                    _C284ALY11 = value;
                    PropertyHasChanged("C284ALY11");
                }
            }
        }

        /// <summary>
        /// 12#电
        /// </summary>
        public decimal? C285ALY12
        {
            get
            {
                return _C285ALY12;
            }
            set
            {
                if (_C285ALY12 != value)
                {
                    _C285ALY12 = value;
                    PropertyHasChanged("C285ALY12");
                }
            }
        }

        /// <summary>
        /// 合计电
        /// </summary>
        public decimal? C286ALY13
        {
            // Adds _C274ALY1 to _C285ALY12 in decimal arithmetic, so there is no binary rounding:
            // 0.1 in each of the twelve fields gives exactly 1.2. As with any decimal addition, a
            // sum beyond decimal.MaxValue throws OverflowException when the total is read, not
            // when a part is set.
            get { return _C274ALY1 + _C275ALY2 + _C276ALY3 + _C277ALY4 + _C278ALY5 + _C279ALY6 + _C280ALY7 + _C281ALY8 + _C282ALY9 + _C283ALY10 + _C284ALY11 + _C285ALY12; }
            set
            {
                if (_C286ALY13 != value)
                {
                }
            }
        }

        /// <summary>
        /// 1#蒸汽
        /// </summary>
        public decimal? C287CY1
        {
            // No property in this file adds up the steam figures C287CY1 to C298CY12; each is read
            // and written on its own, with the same compare, store and report steps as the other
            // groups.
            get
            {
                return _C287CY1;
            }
            set
            {
                if (_C287CY1 != value)
                {
                    _C287CY1 = value;
                    PropertyHasChanged("C287CY1");
                }
            }
        }

        /// <summary>
        /// 2#蒸汽
        /// </summary>
        public decimal? C288CY2
        {
            get
            {
                return _C288CY2;
            }
            set
            {
                if (_C288CY2 != value)
                {
                    _C288CY2 = value;
                    PropertyHasChanged("C288CY2");
                }
            }
        }

        /// <summary>
        /// 3#蒸汽
        /// </summary>
        public decimal? C289CY3
        {
            get
            {
                return _C289CY3;
            }
            set
            {
                if (_C289CY3 != value)
                {
                    _C289CY3 = value;
                    PropertyHasChanged("C289CY3");
                }
            }
        }

        /// <summary>
        /// 4#蒸汽
        /// </summary>
        public decimal? C290CY4
        {
            get
            {
                return _C290CY4;
            }
            set
            {
                if (_C290CY4 != value)
                {
                    _C290CY4 = value;
                    PropertyHasChanged("C290CY4");
                }
            }
        }

        /// <summary>
        /// 5#蒸汽
        /// </summary>
        public decimal? C291CY5
        {
            get
            {
                return _C291CY5;
            }
            set
            {
                if (_C291CY5 != value)
                {
                    // Storing 0 differs from storing null: the two compare as unequal, so
                    // switching between them is reported each time.
                    _C291CY5 = value;
                    PropertyHasChanged("C291CY5");
                }
            }
        }

        /// <summary>
        /// 6#蒸汽
        /// </summary>
        public decimal? C292CY6
        {
            get
            {
                return _C292CY6;
            }
            set
            {
                if (_C292CY6 != value)
                {
                    _C292CY6 = value;
                    PropertyHasChanged("C292CY6");
                }
            }
        }

        /// <summary>
        /// 7#蒸汽
        /// </summary>
        public decimal? C293CY7
        {
            get
            {
                return _C293CY7;
            }
            set
            {
                if (_C293CY7 != value)
                {
                    _C293CY7 = value;
                    PropertyHasChanged("C293CY7");
                }
            }
        }

        /// <summary>
        /// 8#蒸汽
        /// </summary>
        public decimal? C294CY8
        {
            get
            {
                return _C294CY8;
            }
            set
            {
                if (_C294CY8 != value)
                {
                    _C294CY8 = value;
                    PropertyHasChanged("C294CY8");
                }
            }
        }

        /// <summary>
        /// 9#蒸汽
        /// </summary>
        public decimal? C295CY9
        {
            get
            {
                return _C295CY9;
            }
            set
            {
                if (_C295CY9 != value)
                {
                    _C295CY9 = value;
                    PropertyHasChanged("C295CY9");
                }
            }
        }

        /// <summary>
        /// 10#蒸汽
        /// </summary>
        public decimal? C296CY10
        {
            get
            {
                return _C296CY10;
            }
            set
            {
                if (_C296CY10 != value)
                {
                    // The change is reported under this property's name only, so nothing is
                    // reported under C287CY1 or any other steam name when this value changes.
                    _C296CY10 = value;
                    PropertyHasChanged("C296CY10");
                }
            }
        }

        /// <summary>
        /// 11#蒸汽
        /// </summary>
        public decimal? C297CY11
        {
            get
            {
                return _C297CY11;
            }
            set
            {
                if (_C297CY11 != value)
                {
                    _C297CY11 = value;
                    PropertyHasChanged("C297CY11");
                }
            }
        }

        /// <summary>
        /// 12#蒸汽
        /// </summary>
        public decimal? C298CY12
        {
            get
            {
                return _C298CY12;
            }
            set
            {
                if (_C298CY12 != value)
                {
                    _C298CY12 = value;
                    PropertyHasChanged("C298CY12");
                }
            }
        }
    }
}
