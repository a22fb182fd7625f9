/*
 * Holds three parallel groups of nullable decimal values. Each group has thirteen stored
 * properties (months 1 to 12 plus a year-end estimate) and two totals that are computed every time
 * they are read. A stored property writes its backing field and calls PropertyHasChanged with its
 * own name only when the new value differs from the old one, so assigning the same value again
 * raises no notification. In each group, the fourteenth property adds months 2 through 12 and the
 * estimate, leaving month 1 out, and the fifteenth adds month 1 back to give the full-year figure.
 * Lifted nullable addition makes both totals of a group null as soon as any one of their stored
 * inputs is null.
 */
using System;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 项目：年度完成年计划实物量
    /// </summary>
    public partial class ProjectOutputValuedBiz : BaseInstanceBiz<ProjectOutputValuedBiz>, IMonth
    {
        /// <summary>
        /// 施工测站1月完成产值
        /// </summary>
        public Nullable<decimal> C71SGCZM1
        {
            // Returns the stored month-1 value unchanged. This value is not part of C84SGCZM14 and
            // enters only C85SGCZM15.
            get { return _C71SGCZM1; }
            set
            {
                // Nullable comparison treats null and null as equal, so no notification fires for
                // them. Null and 0 count as different, so setting 0 over null, or null over 0,
                // both assign and notify.
                if (_C71SGCZM1 != value)
                {
                    _C71SGCZM1 = value;
                    // The literal must match the property name exactly. Each setter here passes
                    // its own name, so renaming a property means editing its literal too.
                    PropertyHasChanged("C71SGCZM1");
                }
            }
        }

        /// <summary>
        /// 施工测站2月完成产值
        /// </summary>
        public Nullable<decimal> C72SGCZM2
        {
            // Month 2 is the first addend of C84SGCZM14, so leaving it null makes both totals of
            // this group null.
            get { return _C72SGCZM2; }
            set
            {
                if (_C72SGCZM2 != value)
                {
                    _C72SGCZM2 = value;
                    // Only this property's name is passed. The dependent totals C84SGCZM14 and
                    // C85SGCZM15 are not named, even though their computed values change with this
                    // one.
                    PropertyHasChanged("C72SGCZM2");
                }
            }
        }

        /// <summary>
        /// 施工测站3月完成产值
        /// </summary>
        public Nullable<decimal> C73SGCZM3
        {
            get { return _C73SGCZM3; }
            set
            {
                // Same guard as the other setters: the comparison runs before the assignment, so
                // an unchanged value leaves the field and the notification untouched.
                if (_C73SGCZM3 != value)
                {
                    _C73SGCZM3 = value;
                    PropertyHasChanged("C73SGCZM3");
                }
            }
        }

        /// <summary>
        /// 施工测站4月完成产值
        /// </summary>
        public Nullable<decimal> C74SGCZM4
        {
            get { return _C74SGCZM4; }
            set
            {
                if (_C74SGCZM4 != value)
                {
                    _C74SGCZM4 = value;
                    PropertyHasChanged("C74SGCZM4");
                }
            }
        }

        /// <summary>
        /// 施工测站5月完成产值
        /// </summary>
        public Nullable<decimal> C75SGCZM5
        {
            get { return _C75SGCZM5; }
            set
            {
                if (_C75SGCZM5 != value)
                {
                    _C75SGCZM5 = value;
                    PropertyHasChanged("C75SGCZM5");
                }
            }
        }

        /// <summary>
        /// 施工测站6月完成产值
        /// </summary>
        public Nullable<decimal> C76SGCZM6
        {
            get { return _C76SGCZM6; }
            set
            {
                if (_C76SGCZM6 != value)
                {
                    _C76SGCZM6 = value;
                    // Notification happens after the field is written, so anything reacting to
                    // this name reads the new value through the getter.
                    PropertyHasChanged("C76SGCZM6");
                }
            }
        }

        /// <summary>
        /// 施工测站7月完成产值
        /// </summary>
        public Nullable<decimal> C77SGCZM7
        {
            get { return _C77SGCZM7; }
            set
            {
                if (_C77SGCZM7 != value)
                {
                    _C77SGCZM7 = value;
                    PropertyHasChanged("C77SGCZM7");
                }
            }
        }

        /// <summary>
        /// 施工测站8月完成产值
        /// </summary>
        public Nullable<decimal> C78SGCZM8
        {
            get { return _C78SGCZM8; }
            set
            {
                if (_C78SGCZM8 != value)
                {
                    _C78SGCZM8 = value;
                    PropertyHasChanged("C78SGCZM8");
                }
            }
        }

        /// <summary>
        /// 施工测站9月完成产值
        /// </summary>
        public Nullable<decimal> C79SGCZM9
        {
            get { return _C79SGCZM9; }
            set
            {
                if (_C79SGCZM9 != value)
                {
                    _C79SGCZM9 = value;
                    // Month 9 of this group; like every month from 2 to 12 it is one addend of
                    // C84SGCZM14.
                    PropertyHasChanged("C79SGCZM9");
                }
            }
        }

        /// <summary>
        /// 施工测站10月完成产值
        /// </summary>
        public Nullable<decimal> C80SGCZM10
        {
            get { return _C80SGCZM10; }
            set
            {
                if (_C80SGCZM10 != value)
                {
                    _C80SGCZM10 = value;
                    PropertyHasChanged("C80SGCZM10");
                }
            }
        }

        /// <summary>
        /// 施工测站11月完成产值
        /// </summary>
        public Nullable<decimal> C81SGCZM11
        {
            get { return _C81SGCZM11; }
            set
            {
                if (_C81SGCZM11 != value)
                {
                    _C81SGCZM11 = value;
                    PropertyHasChanged("C81SGCZM11");
                }
            }
        }

        /// <summary>
        /// 施工测站12月完成产值
        /// </summary>
        public Nullable<decimal> C82SGCZM12
        {
            get { return _C82SGCZM12; }
            set
            {
                if (_C82SGCZM12 != value)
                {
                    _C82SGCZM12 = value;
                    // Month 12 is the last monthly addend of C84SGCZM14 before the estimate.
                    PropertyHasChanged("C82SGCZM12");
                }
            }
        }

        /// <summary>
        /// 施工测站年底预计完成产值
        /// </summary>
        public Nullable<decimal> C83SGCZM13
        {
            // The year-end estimate is a stored input, not derived from the months. It is the
            // final addend of C84SGCZM14, so that total mixes eleven monthly values with this
            // estimate.
            get { return _C83SGCZM13; }
            set
            {
                if (_C83SGCZM13 != value)
                {
                    _C83SGCZM13 = value;
                    PropertyHasChanged("C83SGCZM13");
                }
            }
        }

        /// <summary>
        /// 施工测站完成产值合计
        /// </summary>
        public Nullable<decimal> C84SGCZM14
        {
            // Computed on every read from the stored properties. The backing field _C84SGCZM14 is
            // not read here, and the setters of its inputs raise notifications only under their
            // own names.
            get
            {
                // Twelve addends: C72SGCZM2 through C82SGCZM12 plus C83SGCZM13, with month 1 left
                // out. For example, months 2 to 12 each equal to 10 and C83SGCZM13 equal to 5 give
                // 110 + 5 = 115. A single null addend makes the result null rather than counting
                // it as 0, and very large values make decimal addition throw OverflowException.
                return (C72SGCZM2 + C73SGCZM3 + C74SGCZM4 + C75SGCZM5 + C76SGCZM6 + C77SGCZM7 + C78SGCZM8 + C79SGCZM9 + C80SGCZM10 + C81SGCZM11 + C82SGCZM12 + C83SGCZM13);

            }
            set
            {
                if (_C84SGCZM14 != value)
                {
                }
            }
        }

        /// <summary>
        /// 施工测站全年预计完成产值
        /// </summary>
        public Nullable<decimal> C85SGCZM15
        {
            // The getter builds on C84SGCZM14 rather than re-adding the months, so any change to
            // that sum carries into this figure.
            get
            {
                // Adds month 1 back to the group sum. Continuing the example, C71SGCZM1 = 20 with
                // C84SGCZM14 = 115 gives 135. A null month 1, or any null input of C84SGCZM14,
                // gives null.
                return (C71SGCZM1 + C84SGCZM14);

            }
            set
            {
                if (_C85SGCZM15 != value)
                {
                }
            }
        }

        /// <summary>
        /// 安装公司1月完成产值
        /// </summary>
        public Nullable<decimal> C86AZGC1
        {
            // Month 1 of the second group. Like C71SGCZM1, it is excluded from this group's
            // fourteenth property and added only in C100AZGC15.
            get { return _C86AZGC1; }
            set
            {
                // The change check works exactly as in the first group, so setting the same value
                // repeatedly is cheap and silent.
                if (_C86AZGC1 != value)
                {
                    _C86AZGC1 = value;
                    PropertyHasChanged("C86AZGC1");
                }
            }
        }

        /// <summary>
        /// 安装公司2月完成产值
        /// </summary>
        public Nullable<decimal> C87AZGC2
        {
            get { return _C87AZGC2; }
            set
            {
                if (_C87AZGC2 != value)
                {
                    _C87AZGC2 = value;
                    // The name passed is the exact property name. C99AZGC14 and C100AZGC15 get no
                    // notification of their own from this setter.
                    PropertyHasChanged("C87AZGC2");
                }
            }
        }

        /// <summary>
        /// 安装公司3月完成产值
        /// </summary>
        public Nullable<decimal> C88AZGC3
        {
            get { return _C88AZGC3; }
            set
            {
                if (_C88AZGC3 != value)
                {
                    _C88AZGC3 = value;
                    PropertyHasChanged("C88AZGC3");
                }
            }
        }

        /// <summary>
        /// 安装公司4月完成产值
        /// </summary>
        public Nullable<decimal> C89AZGC4
        {
            get { return _C89AZGC4; }
            set
            {
                if (_C89AZGC4 != value)
                {
                    _C89AZGC4 = value;
                    PropertyHasChanged("C89AZGC4");
                }
            }
        }

        /// <summary>
        /// 安装公司5月完成产值
        /// </summary>
        public Nullable<decimal> C90AZGC5
        {
            get { return _C90AZGC5; }
            set
            {
                if (_C90AZGC5 != value)
                {
                    _C90AZGC5 = value;
                    // Month 5 of the second group; it is an addend of C99AZGC14 and so reaches
                    // C100AZGC15 as well.
                    PropertyHasChanged("C90AZGC5");
                }
            }
        }

        /// <summary>
        /// 安装公司6月完成产值
        /// </summary>
        public Nullable<decimal> C91AZGC6
        {
            get { return _C91AZGC6; }
            set
            {
                if (_C91AZGC6 != value)
                {
                    _C91AZGC6 = value;
                    PropertyHasChanged("C91AZGC6");
                }
            }
        }

        /// <summary>
        /// 安装公司7月完成产值
        /// </summary>
        public Nullable<decimal> C92AZGC7
        {
            get { return _C92AZGC7; }
            set
            {
                if (_C92AZGC7 != value)
                {
                    _C92AZGC7 = value;
                    PropertyHasChanged("C92AZGC7");
                }
            }
        }

        /// <summary>
        /// 安装公司8月完成产值
        /// </summary>
        public Nullable<decimal> C93AZGC8
        {
            get { return _C93AZGC8; }
            set
            {
                if (_C93AZGC8 != value)
                {
                    _C93AZGC8 = value;
                    // Month 8 of the second group; a null here nulls both totals of this group.
                    PropertyHasChanged("C93AZGC8");
                }
            }
        }

        /// <summary>
        /// 安装公司9月完成产值
        /// </summary>
        public Nullable<decimal> C94AZGC9
        {
            get { return _C94AZGC9; }
            set
            {
                if (_C94AZGC9 != value)
                {
                    _C94AZGC9 = value;
                    PropertyHasChanged("C94AZGC9");
                }
            }
        }

        /// <summary>
        /// 安装公司10月完成产值
        /// </summary>
        public Nullable<decimal> C95AZGC10
        {
            get { return _C95AZGC10; }
            set
            {
                if (_C95AZGC10 != value)
                {
                    _C95AZGC10 = value;
                    PropertyHasChanged("C95AZGC10");
                }
            }
        }

        /// <summary>
        /// 安装公司11月完成产值
        /// </summary>
        public Nullable<decimal> C96AZGC11
        {
            get { return _C96AZGC11; }
            set
            {
                if (_C96AZGC11 != value)
                {
                    _C96AZGC11 = value;
                    // Month 11 of the second group; one of the eleven monthly addends of
                    // C99AZGC14.
                    PropertyHasChanged("C96AZGC11");
                }
            }
        }

        /// <summary>
        /// 安装公司12月完成产值
        /// </summary>
        public Nullable<decimal> C97AZGC12
        {
            get { return _C97AZGC12; }
            set
            {
                if (_C97AZGC12 != value)
                {
                    _C97AZGC12 = value;
                    PropertyHasChanged("C97AZGC12");
                }
            }
        }

        /// <summary>
        /// 安装公司年底预计完成产值
        /// </summary>
        public Nullable<decimal> C98AZGC13
        {
            // Stored year-end estimate of the second group, used as the last addend of C99AZGC14.
            get { return _C98AZGC13; }
            set
            {
                if (_C98AZGC13 != value)
                {
                    _C98AZGC13 = value;
                    PropertyHasChanged("C98AZGC13");
                }
            }
        }

        /// <summary>
        /// 安装公司完成产值合计
        /// </summary>
        public Nullable<decimal> C99AZGC14
        {
            // Derived on each read; the backing field _C99AZGC14 is not consulted.
            get
            {
                // Same shape as C84SGCZM14 over C87AZGC2 to C98AZGC13. For example, all eleven
                // months at 3 and an estimate of 7 give 33 + 7 = 40, and any null input gives
                // null.
                return (C87AZGC2 + C88AZGC3 + C89AZGC4 + C90AZGC5 + C91AZGC6 + C92AZGC7 + C93AZGC8 + C94AZGC9 + C95AZGC10 + C96AZGC11 + C97AZGC12 + C98AZGC13);

            }
            set
            {
                if (_C99AZGC14 != value)
                {
                }
            }
        }

        /// <summary>
        /// 安装公司全年预计完成产值
        /// </summary>
        public Nullable<decimal> C100AZGC15
        {
            get
            {
                // Adds month 1, C86AZGC1, to the group sum. With C86AZGC1 = 4 and the sum 40 this
                // yields 44.
                return (C86AZGC1 + C99AZGC14);

            }
            set
            {
                if (_C100AZGC15 != value)
                {
                }
            }
        }

        /// <summary>
        /// 中心总值1月完成产值
        /// </summary>
        public Nullable<decimal> C101ZSZX1
        {
            // Month 1 of the third group; it enters only C115ZSZX15, not C114ZSZX14.
            get { return _C101ZSZX1; }
            set
            {
                // These stored values are entered independently. Nothing here derives them from
                // the first two groups, so they need not equal the sums of those groups.
                if (_C101ZSZX1 != value)
                {
                    _C101ZSZX1 = value;
                    PropertyHasChanged("C101ZSZX1");
                }
            }
        }

        /// <summary>
        /// 中心总值2月完成产值
        /// </summary>
        public Nullable<decimal> C102ZSZX2
        {
            get { return _C102ZSZX2; }
            set
            {
                if (_C102ZSZX2 != value)
                {
                    _C102ZSZX2 = value;
                    // Month 2 of the third group, the first addend of C114ZSZX14.
                    PropertyHasChanged("C102ZSZX2");
                }
            }
        }

        /// <summary>
        /// 中心总值3月完成产值
        /// </summary>
        public Nullable<decimal> C103ZSZX3
        {
            get { return _C103ZSZX3; }
            set
            {
                if (_C103ZSZX3 != value)
                {
                    _C103ZSZX3 = value;
                    PropertyHasChanged("C103ZSZX3");
                }
            }
        }

        /// <summary>
        /// 中心总值4月完成产值
        /// </summary>
        public Nullable<decimal> C104ZSZX4
        {
            get { return _C104ZSZX4; }
            set
            {
                if (_C104ZSZX4 != value)
                {
                    _C104ZSZX4 = value;
                    PropertyHasChanged("C104ZSZX4");
                }
            }
        }

        /// <summary>
        /// 中心总值5月完成产值
        /// </summary>
        public Nullable<decimal> C105ZSZX5
        {
            get { return _C105ZSZX5; }
            set
            {
                if (_C105ZSZX5 != value)
                {
                    _C105ZSZX5 = value;
                    // Month 5 of the third group; it notifies under its own name only.
                    PropertyHasChanged("C105ZSZX5");
                }
            }
        }

        /// <summary>
        /// 中心总值6月完成产值
        /// </summary>
        public Nullable<decimal> C106ZSZX6
        {
            get { return _C106ZSZX6; }
            set
            {
                if (_C106ZSZX6 != value)
                {
                    _C106ZSZX6 = value;
                    PropertyHasChanged("C106ZSZX6");
                }
            }
        }

        /// <summary>
        /// 中心总值7月完成产值
        /// </summary>
        public Nullable<decimal> C107ZSZX7
        {
            get { return _C107ZSZX7; }
            set
            {
                if (_C107ZSZX7 != value)
                {
                    _C107ZSZX7 = value;
                    PropertyHasChanged("C107ZSZX7");
                }
            }
        }

        /// <summary>
        /// 中心总值8月完成产值
        /// </summary>
        public Nullable<decimal> C108ZSZX8
        {
            get { return _C108ZSZX8; }
            set
            {
                if (_C108ZSZX8 != value)
                {
                    _C108ZSZX8 = value;
                    // Month 8 of the third group; a null here nulls C114ZSZX14 and C115ZSZX15.
                    PropertyHasChanged("C108ZSZX8");
                }
            }
        }

        /// <summary>
        /// 中心总值9月完成产值
        /// </summary>
        public Nullable<decimal> C109ZSZX9
        {
            get { return _C109ZSZX9; }
            set
            {
                if (_C109ZSZX9 != value)
                {
                    _C109ZSZX9 = value;
                    PropertyHasChanged("C109ZSZX9");
                }
            }
        }

        /// <summary>
        /// 中心总值10月完成产值
        /// </summary>
        public Nullable<decimal> C110ZSZX10
        {
            get { return _C110ZSZX10; }
            set
            {
                if (_C110ZSZX10 != value)
                {
                    _C110ZSZX10 = value;
                    PropertyHasChanged("C110ZSZX10");
                }
            }
        }

        /// <summary>
        /// 中心总值11月完成产值
        /// </summary>
        public Nullable<decimal> C111ZSZX11
        {
            get { return _C111ZSZX11; }
            set
            {
                if (_C111ZSZX11 != value)
                {
                    _C111ZSZX11 = value;
                    // Month 11 of the third group, one addend of C114ZSZX14.
                    PropertyHasChanged("C111ZSZX11");
                }
            }
        }

        /// <summary>
        /// 中心总值12月完成产值
        /// </summary>
        public Nullable<decimal> C112ZSZX12
        {
            get { return _C112ZSZX12; }
            set
            {
                if (_C112ZSZX12 != value)
                {
                    _C112ZSZX12 = value;
                    PropertyHasChanged("C112ZSZX12");
                }
            }
        }

        /// <summary>
        /// 中心总值年底预计完成产值
        /// </summary>
        public Nullable<decimal> C113ZSZX13
        {
            // Stored year-end estimate of the third group, the last addend of C114ZSZX14.
            get { return _C113ZSZX13; }
            set
            {
                if (_C113ZSZX13 != value)
                {
                    _C113ZSZX13 = value;
                    PropertyHasChanged("C113ZSZX13");
                }
            }
        }

        /// <summary>
        /// 中心总值完成产值合计
        /// </summary>
        public Nullable<decimal> C114ZSZX14
        {
            // Computed per read from the third group's stored properties, without reading
            // _C114ZSZX14.
            get
            {
                // Sums C102ZSZX2 through C112ZSZX12 plus C113ZSZX13, with month 1 left out. For
                // example, eleven months of 2 and an estimate of 8 give 22 + 8 = 30.
                return (C102ZSZX2 + C103ZSZX3 + C104ZSZX4 + C105ZSZX5 + C106ZSZX6 + C107ZSZX7 + C108ZSZX8 + C109ZSZX9 + C110ZSZX10 + C111ZSZX11 + C112ZSZX12 + C113ZSZX13);

            }
            set
            {
                if (_C114ZSZX14 != value)
                {
                }
            }
        }

        /// <summary>
        /// 中心总值全年预计完成产值
        /// </summary>
        public Nullable<decimal> C115ZSZX15
        {
            // Derived from C114ZSZX14 and month 1 on each read, like the fifteenth property of the
            // other groups.
            get
            {
                // The operands appear in the reverse order of the other groups, which gives the
                // same result because decimal addition commutes and null propagates either way.
                // Example: 30 + C101ZSZX1 = 5 gives 35.
                return (C114ZSZX14 + C101ZSZX1);

            }
            set
            {
                if (_C115ZSZX15 != value)
                {
                }
            }
        }
    }
}
