/*
 * Holds the mobile-energy figures of a monthly statistics record as nullable decimal properties,
 * grouped into four blocks of vehicle categories. Each stored property keeps its value in a
 * backing field. When its setter gets a different value, it writes the field and reports the
 * property name through PropertyHasChanged. Three properties, C130SDHDGC13, C143QLGC13 and
 * C156SYGXGC13, are not read from a field of their own: each is summed on every read from the
 * twelve backing fields of its block, so it follows the latest inputs without a recalculation
 * step. No call order is required; components can be set in any order before a total is read.
 */
using System.Data.SqlTypes;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 项目节能统计    
    /// </summary>
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        #region 移动能源统计

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》集团公司用车
        /// </summary>
        public decimal? C118SDHDGC1
        {
            // Returns the field as it stands. Null means no figure has been entered, which is not
            // the same as zero, and that difference carries into the block total.
            get { return _C118SDHDGC1; }
            set
            {
                // The comparison uses lifted decimal equality: null against null counts as equal,
                // and 1.0 against 1.00 is also equal. Assigning 1.00 over a stored 1.0 therefore
                // neither replaces the field nor reports a change, and the stored value keeps its
                // old scale.
                if (!(_C118SDHDGC1 == value))
                {
                    // The field is written before the change is reported, so anything that reacts
                    // to the report and reads the property back sees the new value.
                    _C118SDHDGC1 = value;
                    // The string must match the property name exactly, and the compiler does not
                    // check it. If the property is renamed and this literal is not, the change is
                    // reported under a name that no longer exists.
                    PropertyHasChanged("C118SDHDGC1");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》公务用车
        /// </summary>
        public decimal? C119SDHDGC2
        {
            get { return _C119SDHDGC2; }
            set
            {
                // Assigning the value already held, for example when a form rebinds the same
                // figure, makes the condition false, so the setter does nothing and reports
                // nothing.
                if (!(_C119SDHDGC2 == value))
                {
                    _C119SDHDGC2 = value;
                    // Only this property's name is passed here. C130SDHDGC13 reads this field
                    // directly, so it reflects the new value the next time it is read.
                    PropertyHasChanged("C119SDHDGC2");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》工作用车
        /// </summary>
        public decimal? C120SDHDGC3
        {
            get { return _C120SDHDGC3; }
            set
            {
                // Setting null over a stored number counts as a change and reports it. The block
                // total then reads as null until a value is set again.
                if (!(_C120SDHDGC3 == value))
                {
                    _C120SDHDGC3 = value;
                    PropertyHasChanged("C120SDHDGC3");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》公勤用车
        /// </summary>
        public decimal? C121SDHDGC4
        {
            get { return _C121SDHDGC4; }
            set
            {
                if (!(_C121SDHDGC4 == value))
                {
                    _C121SDHDGC4 = value;
                    PropertyHasChanged("C121SDHDGC4");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》外资用车
        /// </summary>
        public decimal? C122SDHDGC5
        {
            get { return _C122SDHDGC5; }
            set
            {
                // Each category has its own field and name, so setting one category never alters
                // another, even when two hold equal amounts.
                if (!(_C122SDHDGC5 == value))
                {
                    _C122SDHDGC5 = value;
                    PropertyHasChanged("C122SDHDGC5");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》合资用车
        /// </summary>
        public decimal? C123SDHDGC6
        {
            get { return _C123SDHDGC6; }
            set
            {
                if (!(_C123SDHDGC6 == value))
                {
                    _C123SDHDGC6 = value;
                    PropertyHasChanged("C123SDHDGC6");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》个人私车公养
        /// </summary>
        public decimal? C124SDHDGC7
        {
            get { return _C124SDHDGC7; }
            set
            {
                // The compare, write and report sequence is the same as in the properties above.
                // Only the field and the reported name differ.
                if (!(_C124SDHDGC7 == value))
                {
                    _C124SDHDGC7 = value;
                    PropertyHasChanged("C124SDHDGC7");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》个人私车自养
        /// </summary>
        public decimal? C125SDHDGC8
        {
            get { return _C125SDHDGC8; }
            set
            {
                if (!(_C125SDHDGC8 == value))
                {
                    _C125SDHDGC8 = value;
                    PropertyHasChanged("C125SDHDGC8");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》班车
        /// </summary>
        public decimal? C126SDHDGC9
        {
            get { return _C126SDHDGC9; }
            set
            {
                // Negative amounts pass through unchanged, because the setter checks only whether
                // the value differs from the stored one.
                if (!(_C126SDHDGC9 == value))
                {
                    _C126SDHDGC9 = value;
                    PropertyHasChanged("C126SDHDGC9");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》公交车
        /// </summary>
        public decimal? C127SDHDGC10
        {
            get { return _C127SDHDGC10; }
            set
            {
                if (!(_C127SDHDGC10 == value))
                {
                    _C127SDHDGC10 = value;
                    PropertyHasChanged("C127SDHDGC10");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》出租车
        /// </summary>
        public decimal? C128SDHDGC11
        {
            get { return _C128SDHDGC11; }
            set
            {
                // This is the eleventh term of the C130SDHDGC13 sum, so a value stored here shows
                // up in that total on its next read.
                if (!(_C128SDHDGC11 == value))
                {
                    _C128SDHDGC11 = value;
                    PropertyHasChanged("C128SDHDGC11");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》汽车加油量
        /// </summary>
        public decimal? C129SDHDGC12
        {
            // This amount is the twelfth term of the C130SDHDGC13 sum, together with the eleven
            // vehicle categories above. A figure entered here adds to the total the same way as
            // any category figure.
            get { return _C129SDHDGC12; }
            set
            {
                if (!(_C129SDHDGC12 == value))
                {
                    _C129SDHDGC12 = value;
                    PropertyHasChanged("C129SDHDGC12");
                }
            }
        }
       

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-公交加油》油消耗量(吨)
        /// </summary>
        public decimal? C130SDHDGC13
        {
            // Adds the twelve backing fields, C118 through C129, with lifted decimal addition, so
            // any null operand makes the whole result null. With all twelve set to 2 the total is
            // 24, but if only C125SDHDGC8 is left unset the result is null rather than 22. A
            // caller that wants blanks counted as zero has to set them to 0 first. The sum is
            // rebuilt on every read and is never cached. Decimal addition throws OverflowException
            // if a partial sum goes past about 7.9e28.
            get { return _C118SDHDGC1 + _C119SDHDGC2 + _C120SDHDGC3 + _C121SDHDGC4 + _C122SDHDGC5 + _C123SDHDGC6 + _C124SDHDGC7 + _C125SDHDGC8 + _C126SDHDGC9 + _C127SDHDGC10 + _C128SDHDGC11 + _C129SDHDGC12; }
            set
            {
                if (!(_C130SDHDGC13 == value))
                {
                }
            }
        }
       
        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》集团公司用车
        /// </summary>
        public decimal? C131QLGC1
        {
            // The diesel block starts here. Its twelve stored fields, C131 through C142, are the
            // inputs to C143QLGC13.
            get { return _C131QLGC1; }
            set
            {
                // The same lifted equality rules apply: null equals null, and 3.0 equals 3.00.
                if (!(_C131QLGC1 == value))
                {
                    _C131QLGC1 = value;
                    PropertyHasChanged("C131QLGC1");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》公务用车
        /// </summary>
        public decimal? C132QLGC2
        {
            get { return _C132QLGC2; }
            set
            {
                if (!(_C132QLGC2 == value))
                {
                    // Only this property's own name is reported. The diesel total reads the field
                    // directly on its next read.
                    _C132QLGC2 = value;
                    PropertyHasChanged("C132QLGC2");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》外资用车
        /// </summary>
        public decimal? C133QLGC3
        {
            get { return _C133QLGC3; }
            set
            {
                if (!(_C133QLGC3 == value))
                {
                    // In this block the foreign-funded category comes before the work-vehicle
                    // category. Addition does not depend on order, so this has no effect on
                    // C143QLGC13.
                    _C133QLGC3 = value;
                    PropertyHasChanged("C133QLGC3");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》工作用车
        /// </summary>
        public decimal? C134QLGC4
        {
            get { return _C134QLGC4; }
            set
            {
                if (!(_C134QLGC4 == value))
                {
                    _C134QLGC4 = value;
                    PropertyHasChanged("C134QLGC4");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》公勤用车
        /// </summary>
        public decimal? C135QLGC5
        {
            get { return _C135QLGC5; }
            set
            {
                if (!(_C135QLGC5 == value))
                {
                    // The write happens before the report, so a handler that reads C143QLGC13 at
                    // that point already sees this value in the sum.
                    _C135QLGC5 = value;
                    PropertyHasChanged("C135QLGC5");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》合资用车
        /// </summary>
        public decimal? C136QLGC6
        {
            get { return _C136QLGC6; }
            set
            {
                if (!(_C136QLGC6 == value))
                {
                    _C136QLGC6 = value;
                    PropertyHasChanged("C136QLGC6");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》个人私车公养
        /// </summary>
        public decimal? C137QLGC7
        {
            get { return _C137QLGC7; }
            set
            {
                if (!(_C137QLGC7 == value))
                {
                    // If this is the only unset field in the diesel block, it alone makes
                    // C143QLGC13 read as null.
                    _C137QLGC7 = value;
                    PropertyHasChanged("C137QLGC7");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》个人私车自养
        /// </summary>
        public decimal? C138QLGC8
        {
            get { return _C138QLGC8; }
            set
            {
                if (!(_C138QLGC8 == value))
                {
                    _C138QLGC8 = value;
                    PropertyHasChanged("C138QLGC8");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》班车
        /// </summary>
        public decimal? C139QLGC9
        {
            get { return _C139QLGC9; }
            set
            {
                if (!(_C139QLGC9 == value))
                {
                    // The literal passed here has to stay in step with the property name, as in
                    // every setter in this class.
                    _C139QLGC9 = value;
                    PropertyHasChanged("C139QLGC9");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》公交车
        /// </summary>
        public decimal? C140QLGC10
        {
            get { return _C140QLGC10; }
            set
            {
                if (!(_C140QLGC10 == value))
                {
                    _C140QLGC10 = value;
                    PropertyHasChanged("C140QLGC10");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》出租车
        /// </summary>
        public decimal? C141QLGC11
        {
            get { return _C141QLGC11; }
            set
            {
                if (!(_C141QLGC11 == value))
                {
                    // The setter does not check range or sign; any decimal value, or null, is
                    // stored as given.
                    _C141QLGC11 = value;
                    PropertyHasChanged("C141QLGC11");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》汽车加油量
        /// </summary>
        public decimal? C142QLGC12
        {
            get { return _C142QLGC12; }
            set
            {
                if (!(_C142QLGC12 == value))
                {
                    // This is the last input of the diesel block; C143QLGC13 adds it as its
                    // twelfth term.
                    _C142QLGC12 = value;
                    PropertyHasChanged("C142QLGC12");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-枪量行油（柴油）》合计
        /// </summary>
        public decimal? C143QLGC13
        {
            // Sums C131 through C142 the same way as the gasoline total. For example, 10, 5 and
            // ten zeros give 15, while a single null among the twelve makes the result null. The
            // fields are read directly rather than through their properties, so the result comes
            // straight from stored state.
            get { return _C131QLGC1 + _C132QLGC2 + _C133QLGC3 + _C134QLGC4 + _C135QLGC5 + _C136QLGC6 + _C137QLGC7 + _C138QLGC8 + _C139QLGC9 + _C140QLGC10 + _C141QLGC11 + _C142QLGC12; }
            set
            {
                if (!(_C143QLGC13 == value))
                {
                }
            }
        }
       

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》集团公司用车
        /// </summary>
        public decimal? C144SYGXGC1
        {
            // The third block starts here. Its twelve stored fields, C144 through C155, feed
            // C156SYGXGC13.
            get { return _C144SYGXGC1; }
            set
            {
                if (!(_C144SYGXGC1 == value))
                {
                    // Writing the field makes the new value part of C156SYGXGC13 right away; no
                    // recalculation call is needed.
                    _C144SYGXGC1 = value;
                    PropertyHasChanged("C144SYGXGC1");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》公务用车
        /// </summary>
        public decimal? C145SYGXGC2
        {
            get { return _C145SYGXGC2; }
            set
            {
                if (!(_C145SYGXGC2 == value))
                {
                    _C145SYGXGC2 = value;
                    PropertyHasChanged("C145SYGXGC2");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》外资用车
        /// </summary>
        public decimal? C146SYGXGC3
        {
            get { return _C146SYGXGC3; }
            set
            {
                if (!(_C146SYGXGC3 == value))
                {
                    // Category order in this block follows the diesel block, with foreign-funded
                    // before work vehicles. This does not matter to the sum.
                    _C146SYGXGC3 = value;
                    PropertyHasChanged("C146SYGXGC3");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》工作用车
        /// </summary>
        public decimal? C147SYGXGC4
        {
            get { return _C147SYGXGC4; }
            set
            {
                if (!(_C147SYGXGC4 == value))
                {
                    _C147SYGXGC4 = value;
                    PropertyHasChanged("C147SYGXGC4");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》公勤用车
        /// </summary>
        public decimal? C148SYGXGC5
        {
            get { return _C148SYGXGC5; }
            set
            {
                if (!(_C148SYGXGC5 == value))
                {
                    // Equal values, including 2.0 against 2.00, are skipped without a report,
                    // exactly as in the other blocks.
                    _C148SYGXGC5 = value;
                    PropertyHasChanged("C148SYGXGC5");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》合资用车
        /// </summary>
        public decimal? C149SYGXGC6
        {
            get { return _C149SYGXGC6; }
            set
            {
                if (!(_C149SYGXGC6 == value))
                {
                    _C149SYGXGC6 = value;
                    PropertyHasChanged("C149SYGXGC6");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》个人私车公养
        /// </summary>
        public decimal? C150SYGXGC7
        {
            get { return _C150SYGXGC7; }
            set
            {
                if (!(_C150SYGXGC7 == value))
                {
                    // A null here makes C156SYGXGC13 null, however many other fields in the block
                    // hold values.
                    _C150SYGXGC7 = value;
                    PropertyHasChanged("C150SYGXGC7");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》个人私车自养
        /// </summary>
        public decimal? C151SYGXGC8
        {
            get { return _C151SYGXGC8; }
            set
            {
                if (!(_C151SYGXGC8 == value))
                {
                    _C151SYGXGC8 = value;
                    PropertyHasChanged("C151SYGXGC8");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》班车
        /// </summary>
        public decimal? C152SYGXGC9
        {
            get { return _C152SYGXGC9; }
            set
            {
                if (!(_C152SYGXGC9 == value))
                {
                    // Setting null over a stored number is a real change, so it is written and
                    // reported.
                    _C152SYGXGC9 = value;
                    PropertyHasChanged("C152SYGXGC9");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》公交车
        /// </summary>
        public decimal? C153SYGXGC10
        {
            get { return _C153SYGXGC10; }
            set
            {
                if (!(_C153SYGXGC10 == value))
                {
                    _C153SYGXGC10 = value;
                    PropertyHasChanged("C153SYGXGC10");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》出租车
        /// </summary>
        public decimal? C154SYGXGC11
        {
            get { return _C154SYGXGC11; }
            set
            {
                if (!(_C154SYGXGC11 == value))
                {
                    // This is the eleventh input to C156SYGXGC13.
                    _C154SYGXGC11 = value;
                    PropertyHasChanged("C154SYGXGC11");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》汽车加油量
        /// </summary>
        public decimal? C155SYGXGC12
        {
            get { return _C155SYGXGC12; }
            set
            {
                if (!(_C155SYGXGC12 == value))
                {
                    // This is the twelfth and last input to C156SYGXGC13.
                    _C155SYGXGC12 = value;
                    PropertyHasChanged("C155SYGXGC12");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-社用柴油钢瓶》柴油消耗量(吨)
        /// </summary>
        public decimal? C156SYGXGC13
        {
            // Adds C144 through C155 with lifted decimal addition. Twelve values of 0.5 give 6.0,
            // and any single null gives null. Because the result is recomputed on each read, it
            // can differ between two reads if a component setter runs in between.
            get { return _C144SYGXGC1 + _C145SYGXGC2 + _C146SYGXGC3 + _C147SYGXGC4 + _C148SYGXGC5 + _C149SYGXGC6 + _C150SYGXGC7 + _C151SYGXGC8 + _C152SYGXGC9 + _C153SYGXGC10 + _C154SYGXGC11 + _C155SYGXGC12; }
            set
            {
                if (!(_C156SYGXGC13 == value))
                {
                }
            }
        }
       
        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-管道输送用CNG钢瓶》公司用车次数
        /// </summary>
        public decimal? C157GPSCNGC1
        {
            // The CNG block records numbers of uses per category, yet it uses decimal? fields. The
            // setter accepts fractional and negative values just as it accepts whole counts.
            get { return _C157GPSCNGC1; }
            set
            {
                if (!(_C157GPSCNGC1 == value))
                {
                    // The field is written before the report, the same order as in the blocks
                    // above.
                    _C157GPSCNGC1 = value;
                    PropertyHasChanged("C157GPSCNGC1");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-管道输送用CNG钢瓶》公用车次数
        /// </summary>
        public decimal? C158GPSCNGC2
        {
            get { return _C158GPSCNGC2; }
            set
            {
                // Null counts as equal to null here too, so clearing a count that is already empty
                // reports nothing.
                if (!(_C158GPSCNGC2 == value))
                {
                    _C158GPSCNGC2 = value;
                    PropertyHasChanged("C158GPSCNGC2");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-管道输送用CNG钢瓶》外资用车次数
        /// </summary>
        public decimal? C159GPSCNGC3
        {
            get { return _C159GPSCNGC3; }
            set
            {
                if (!(_C159GPSCNGC3 == value))
                {
                    // Reassigning the same count, such as 4 over 4.0, leaves the stored value and
                    // its scale unchanged.
                    _C159GPSCNGC3 = value;
                    PropertyHasChanged("C159GPSCNGC3");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-管道输送用CNG钢瓶》工勤用车次数
        /// </summary>
        public decimal? C160GPSCNGC4
        {
            get { return _C160GPSCNGC4; }
            set
            {
                if (!(_C160GPSCNGC4 == value))
                {
                    // Only this property's name is passed in the report.
                    _C160GPSCNGC4 = value;
                    PropertyHasChanged("C160GPSCNGC4");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-管道输送用CNG钢瓶》合资用车次数
        /// </summary>
        public decimal? C161GPSCNGC5
        {
            get { return _C161GPSCNGC5; }
            set
            {
                if (!(_C161GPSCNGC5 == value))
                {
                    // Each count has its own field, so setting this one leaves the neighbouring
                    // counts untouched.
                    _C161GPSCNGC5 = value;
                    PropertyHasChanged("C161GPSCNGC5");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-管道输送用CNG钢瓶》个人私车公养次数
        /// </summary>
        public decimal? C162GPSCNGC6
        {
            get { return _C162GPSCNGC6; }
            set
            {
                if (!(_C162GPSCNGC6 == value))
                {
                    // C162GPSCNGC6 and C163GPSCNGC7 have separate fields and separate reported
                    // names, even though they are described alike.
                    _C162GPSCNGC6 = value;
                    PropertyHasChanged("C162GPSCNGC6");
                }
            }
        }

        /// <summary>
        /// 《河北分公司机关2013年1月能耗统计-管道输送用CNG钢瓶》个人私车公养次数
        /// </summary>
        public decimal? C163GPSCNGC7
        {
            get { return _C163GPSCNGC7; }
            set
            {
                // This follows the same compare, write and report sequence as C162GPSCNGC6.
                // Setting one of the two never changes the other.
                if (!(_C163GPSCNGC7 == value))
                {
                    _C163GPSCNGC7 = value;
                    // This is the last property in the region. The literal must stay identical to
                    // the property name for the change report to refer to it.
                    PropertyHasChanged("C163GPSCNGC7");
                }
            }
        }
        #endregion
    }
}
