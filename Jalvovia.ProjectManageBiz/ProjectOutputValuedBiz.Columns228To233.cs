/*
 * Holds six nullable integer properties of the partial business class, each read from and written
 * to its own private field. Every setter compares the new value with the stored one and calls
 * PropertyHasChanged only when they differ, so assigning the current value again leaves the object
 * unchanged and raises nothing.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Jalvovia.Core;
using Csla;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    public partial class ProjectOutputValuedBiz : BaseInstanceBiz<ProjectOutputValuedBiz>, IMonth
    {
        #region 属性

        public int? C228LDSL7
        {
            get
            {
                return _C228LDSL7;
            }
            set
            {
                // Lifted int? equality treats null as equal to null and unequal to any number, so
                // replacing 0 with null counts as a change.
                if (_C228LDSL7 != value)
                {
                    _C228LDSL7 = value;
                    // The string passed here must match the property name exactly, or the change
                    // is reported under another name.
                    PropertyHasChanged("C228LDSL7");
                }
            }
        }

        public int? C229LDSL8
        {
            get
            {
                return _C229LDSL8;
            }
            set
            {
                if (_C229LDSL8 != value)
                {
                    _C229LDSL8 = value;
                    PropertyHasChanged("C229LDSL8");
                }
            }
        }

        public int? C230LDSL9
        {
            get
            {
                return _C230LDSL9;
            }
            set
            {
                if (_C230LDSL9 != value)
                {
                    _C230LDSL9 = value;
                    PropertyHasChanged("C230LDSL9");
                }
            }
        }

        public int? C231LDSL10
        {
            get
            {
                return _C231LDSL10;
            }
            set
            {
                if (_C231LDSL10 != value)
                {
                    _C231LDSL10 = value;
                    PropertyHasChanged("C231LDSL10");
                }
            }
        }

        public int? C232LDSL11
        {
            get
            {
                return _C232LDSL11;
            }
            set
            {
                if (_C232LDSL11 != value)
                {
                    _C232LDSL11 = value;
                    PropertyHasChanged("C232LDSL11");
                }
            }
        }

        /// <summary>
        /// Uses the same compare-then-notify setter as the five properties above it.
        /// </summary>
        public int? C233LDSL12
        {
            get
            {
                return _C233LDSL12;
            }
            set
            {
                if (_C233LDSL12 != value)
                {
                    _C233LDSL12 = value;
                    // Runs only after the field is updated, so readers notified of the change see
                    // the new value.
                    PropertyHasChanged("C233LDSL12");
                }
            }
        }

        #endregion
    }
}
