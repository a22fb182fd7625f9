/*
 * Holds monthly Decimal? figures for four regions of an energy statistics record as numbered
 * columns C342 through C389. Each column is backed by a private field with the same name plus a
 * leading underscore. Each month setter writes its field only when the new value differs, then
 * passes the column name to PropertyHasChanged. The YHSYQ, TAQ and RL regions each end with a
 * thirteenth column: its getter adds up that region's twelve month fields on every read, and its
 * setter discards whatever it is given. No month setter writes to or names a total, so a total
 * shows the fields as they are at the moment it is read.
 */
using System;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        #region Business Properties and Methods

        #region YHSYQ 余晖水源泉
        /// <summary>
        /// 4月
        /// </summary>
        public Decimal? C342YHSYQ4
        {
            get { return _C342YHSYQ4; }
            set
            {
                // This is the lifted nullable comparison. Null against null counts as equal, so
                // nothing happens. Null against a number, or two different numbers, counts as
                // different. Clearing a stored value by assigning null therefore does go through
                // and raises the notification.
                if (_C342YHSYQ4 != value)
                {
                    _C342YHSYQ4 = value;
                    // The field is assigned before PropertyHasChanged runs, so anything that call
                    // triggers and that reads C342YHSYQ4 sees the new value. If a value is set
                    // again unchanged, no notification is raised at all.
                    PropertyHasChanged("C342YHSYQ4");
                }
            }
        }
        /// <summary>
        ///5月
        /// </summary>
        public Decimal? C343YHSYQ5
        {
            get { return _C343YHSYQ5; }
            set
            {
                if (_C343YHSYQ5 != value)
                {
                    _C343YHSYQ5 = value;
                    PropertyHasChanged("C343YHSYQ5");
                }
            }
        }
        /// <summary>
        /// 6月
        /// </summary>
        public Decimal? C344YHSYQ6
        {
            get { return _C344YHSYQ6; }
            set
            {
                if (_C344YHSYQ6 != value)
                {
                    _C344YHSYQ6 = value;
                    PropertyHasChanged("C344YHSYQ6");
                }
            }
        }

        /// <summary>
        /// Month 7 of the YHSYQ region. It has no summary, but it uses the same guarded setter as
        /// its neighbours.
        /// </summary>
        public Decimal? C345YHSYQ7
        {
            get { return _C345YHSYQ7; }
            set
            {
                if (_C345YHSYQ7 != value)
                {
                    _C345YHSYQ7 = value;
                    PropertyHasChanged("C345YHSYQ7");
                }
            }
        }
        public Decimal? C346YHSYQ8
        {
            get { return _C346YHSYQ8; }
            set
            {
                if (_C346YHSYQ8 != value)
                {
                    _C346YHSYQ8 = value;
                    PropertyHasChanged("C346YHSYQ8");
                }
            }
        }
        public Decimal? C347YHSYQ9
        {
            get { return _C347YHSYQ9; }
            set
            {
                if (_C347YHSYQ9 != value)
                {
                    _C347YHSYQ9 = value;
                    PropertyHasChanged("C347YHSYQ9");
                }
            }
        }
        /// <summary>
        /// Month 10 of YHSYQ. It is one of the twelve fields read directly by C351YHSYQ13.
        /// </summary>
        public Decimal? C348YHSYQ10
        {
            get { return _C348YHSYQ10; }
            set
            {
                if (_C348YHSYQ10 != value)
                {
                    _C348YHSYQ10 = value;
                    PropertyHasChanged("C348YHSYQ10");
                }
            }
        }
        /// <summary>
        /// 11月
        /// </summary>
        public Decimal? C349YHSYQ11
        {
            get { return _C349YHSYQ11; }
            set
            {
                if (_C349YHSYQ11 != value)
                {
                    _C349YHSYQ11 = value;
                    PropertyHasChanged("C349YHSYQ11");
                }
            }
        }
        /// <summary>
        /// 12月
        /// </summary>
        public Decimal? C350YHSYQ12
        {
            get { return _C350YHSYQ12; }
            set
            {
                if (_C350YHSYQ12 != value)
                {
                    _C350YHSYQ12 = value;
                    PropertyHasChanged("C350YHSYQ12");
                }
            }
        }
        /// <summary>
        /// 合计
        /// </summary>
        public Decimal? C351YHSYQ13
        {
            // Reads the twelve backing fields _C339YHSYQ1 through _C350YHSYQ12 directly rather
            // than through the properties. The first three months are not declared in this block.
            // Nullable addition yields null if any operand is null. With all twelve months at 10
            // the total is 120. If only month 9 is null, the total is null and not 110. A partly
            // filled year therefore reports no total at all.
            get { return _C339YHSYQ1 + _C340YHSYQ2 + _C341YHSYQ3 + _C342YHSYQ4 + _C343YHSYQ5 + _C344YHSYQ6 + _C345YHSYQ7 + _C346YHSYQ8 + _C347YHSYQ9 + _C348YHSYQ10 + _C349YHSYQ11 + _C350YHSYQ12 ; }
            // The empty setter accepts an assignment without storing it or raising a notification.
            // Writing to C351YHSYQ13 never changes what its getter returns; the only way to change
            // the total is to change a month.
            set
            {
              
            }
        }

        #endregion

        #region TAQ体育休闲小镇

        /// <summary>
        /// 1月
        /// </summary>
        public Decimal? C352TAQ1
        {
            get { return _C352TAQ1; }
            set
            {
                // The literal passed to PropertyHasChanged must match the property name exactly.
                // When adding or renumbering a column, keep the field, the property and the string
                // numbered alike. If one is renamed without the others, the notification names the
                // wrong column or no column.
                if (_C352TAQ1 != value)
                {
                    _C352TAQ1 = value;
                    PropertyHasChanged("C352TAQ1");
                }
            }
        }
        /// <summary>
        ///2月
        /// </summary>
        public Decimal? C353TAQ2
        {
            get { return _C353TAQ2; }
            set
            {
                if (_C353TAQ2 != value)
                {
                    _C353TAQ2 = value;
                    PropertyHasChanged("C353TAQ2");
                }
            }
        }
        /// <summary>
        /// 3月
        /// </summary>
        public Decimal? C354TAQ3
        {
            get { return _C354TAQ3; }
            set
            {
                if (_C354TAQ3 != value)
                {
                    _C354TAQ3 = value;
                    PropertyHasChanged("C354TAQ3");
                }
            }
        }

        /// <summary>
        /// Month 4 of the TAQ region. Like months 5 to 9 below it, it has no summary, but the
        /// pattern is unchanged.
        /// </summary>
        public Decimal? C355TAQ4
        {
            get { return _C355TAQ4; }
            set
            {
                if (_C355TAQ4 != value)
                {
                    _C355TAQ4 = value;
                    PropertyHasChanged("C355TAQ4");
                }
            }
        }
        public Decimal? C356TAQ5
        {
            get { return _C356TAQ5; }
            set
            {
                if (_C356TAQ5 != value)
                {
                    _C356TAQ5 = value;
                    PropertyHasChanged("C356TAQ5");
                }
            }
        }
        public Decimal? C357TAQ6
        {
            get { return _C357TAQ6; }
            set
            {
                if (_C357TAQ6 != value)
                {
                    _C357TAQ6 = value;
                    PropertyHasChanged("C357TAQ6");
                }
            }
        }
        /// <summary>
        /// Month 7 of TAQ.
        /// </summary>
        public Decimal? C358TAQ7
        {
            get { return _C358TAQ7; }
            set
            {
                if (_C358TAQ7 != value)
                {
                    _C358TAQ7 = value;
                    PropertyHasChanged("C358TAQ7");
                }
            }
        }
        public Decimal? C359TAQ8
        {
            get { return _C359TAQ8; }
            set
            {
                if (_C359TAQ8 != value)
                {
                    _C359TAQ8 = value;
                    PropertyHasChanged("C359TAQ8");
                }
            }
        }
        public Decimal? C360TAQ9
        {
            get { return _C360TAQ9; }
            set
            {
                if (_C360TAQ9 != value)
                {
                    _C360TAQ9 = value;
                    PropertyHasChanged("C360TAQ9");
                }
            }
        }
        /// <summary>
        /// 10月
        /// </summary>
        public Decimal? C361TAQ10
        {
            get { return _C361TAQ10; }
            set
            {
                if (_C361TAQ10 != value)
                {
                    _C361TAQ10 = value;
                    PropertyHasChanged("C361TAQ10");
                }
            }
        }
        /// <summary>
        /// 11月
        /// </summary>
        public Decimal? C362TAQ11
        {
            get { return _C362TAQ11; }
            set
            {
                if (_C362TAQ11 != value)
                {
                    _C362TAQ11 = value;
                    PropertyHasChanged("C362TAQ11");
                }
            }
        }
        /// <summary>
        /// Month 12 of TAQ. It is the last field added into C364TAQ13.
        /// </summary>
        public Decimal? C363TAQ12
        {
            get { return _C363TAQ12; }
            set
            {
                if (_C363TAQ12 != value)
                {
                    _C363TAQ12 = value;
                    PropertyHasChanged("C363TAQ12");
                }
            }
        }
        public Decimal? C364TAQ13
        {
            // Sums _C352TAQ1 through _C363TAQ12, the twelve fields declared in this region. The
            // null rule applies as above: months 1 to 11 at 5 with month 12 unset gives null, not
            // 55. The month fields are read directly, so the result does not depend on the month
            // getters.
            get { return _C352TAQ1 + _C353TAQ2 + _C354TAQ3 + _C355TAQ4 + _C356TAQ5 + _C357TAQ6 + _C358TAQ7 + _C359TAQ8 + _C360TAQ9 + _C361TAQ10 + _C362TAQ11 + _C363TAQ12; }
            // Assignments are dropped without storing anything or raising a notification, the same
            // as the other totals.
            set
            {
             
            }
        }

        #endregion

        #region RL瑞林片区

        /// <summary>
        /// 1月
        /// </summary>
        public Decimal? C365RL1
        {
            get { return _C365RL1; }
            set
            {
                // Decimal equality ignores trailing zeros. If 5.00m is stored and 5m is assigned,
                // the two compare equal, so the stored value keeps its two decimal places and no
                // notification is raised. Only a change in numeric value goes through.
                if (_C365RL1 != value)
                {
                    _C365RL1 = value;
                    PropertyHasChanged("C365RL1");
                }
            }
        }
        /// <summary>
        ///2月
        /// </summary>
        public Decimal? C366RL2
        {
            get { return _C366RL2; }
            set
            {
                if (_C366RL2 != value)
                {
                    _C366RL2 = value;
                    PropertyHasChanged("C366RL2");
                }
            }
        }
        /// <summary>
        /// 3月
        /// </summary>
        public Decimal? C367RL3
        {
            get { return _C367RL3; }
            set
            {
                if (_C367RL3 != value)
                {
                    _C367RL3 = value;
                    PropertyHasChanged("C367RL3");
                }
            }
        }

        /// <summary>
        /// Month 4 of the RL region.
        /// </summary>
        public Decimal? C368RL4
        {
            get { return _C368RL4; }
            set
            {
                if (_C368RL4 != value)
                {
                    _C368RL4 = value;
                    PropertyHasChanged("C368RL4");
                }
            }
        }
        public Decimal? C369RL5
        {
            get { return _C369RL5; }
            set
            {
                if (_C369RL5 != value)
                {
                    _C369RL5 = value;
                    PropertyHasChanged("C369RL5");
                }
            }
        }
        public Decimal? C370RL6
        {
            get { return _C370RL6; }
            set
            {
                if (_C370RL6 != value)
                {
                    _C370RL6 = value;
                    PropertyHasChanged("C370RL6");
                }
            }
        }
        /// <summary>
        /// Month 7 of RL.
        /// </summary>
        public Decimal? C371RL7
        {
            get { return _C371RL7; }
            set
            {
                if (_C371RL7 != value)
                {
                    _C371RL7 = value;
                    PropertyHasChanged("C371RL7");
                }
            }
        }
        public Decimal? C372RL8
        {
            get { return _C372RL8; }
            set
            {
                if (_C372RL8 != value)
                {
                    _C372RL8 = value;
                    PropertyHasChanged("C372RL8");
                }
            }
        }
        public Decimal? C373RL9
        {
            get { return _C373RL9; }
            set
            {
                if (_C373RL9 != value)
                {
                    _C373RL9 = value;
                    PropertyHasChanged("C373RL9");
                }
            }
        }
        /// <summary>
        /// 10月
        /// </summary>
        public Decimal? C374RL10
        {
            get { return _C374RL10; }
            set
            {
                if (_C374RL10 != value)
                {
                    _C374RL10 = value;
                    PropertyHasChanged("C374RL10");
                }
            }
        }
        /// <summary>
        /// 11月
        /// </summary>
        public Decimal? C375RL11
        {
            get { return _C375RL11; }
            set
            {
                if (_C375RL11 != value)
                {
                    _C375RL11 = value;
                    PropertyHasChanged("C375RL11");
                }
            }
        }
        /// <summary>
        /// Month 12 of RL. It is the last field added into C377RL13.
        /// </summary>
        public Decimal? C376RL12
        {
            get { return _C376RL12; }
            set
            {
                if (_C376RL12 != value)
                {
                    _C376RL12 = value;
                    PropertyHasChanged("C376RL12");
                }
            }
        }
        public Decimal? C377RL13
        {
            // Adds _C365RL1 through _C376RL12 in declaration order. If any month is null the
            // result is null. If the running Decimal sum exceeds the Decimal range, the getter
            // throws OverflowException instead of returning a value. The total is recomputed on
            // each read and is never cached, so repeated reads repeat all twelve additions.
            get { return _C365RL1 + _C366RL2 + _C367RL3 + _C368RL4 + _C369RL5 + _C370RL6 + _C371RL7 + _C372RL8 + _C373RL9 + _C374RL10 + _C375RL11 + _C376RL12; }
            // The setter is empty, so writes to C377RL13 are ignored without error.
            set
            {
              
            }
        }

        #endregion

        #region DL电力持续供应

        /// <summary>
        /// 1月
        /// </summary>
        public Decimal? C378DL1
        {
            // First month of the DL region. This region has twelve month columns, C378DL1 to
            // C389DL12, and no thirteenth sum column in this block.
            get { return _C378DL1; }
            set
            {
                // The guard has the same nullable and Decimal equality rules as the other regions.
                // Only a change from null, a change to null, or a different numeric value passes
                // it.
                if (_C378DL1 != value)
                {
                    _C378DL1 = value;
                    PropertyHasChanged("C378DL1");
                }
            }
        }
        /// <summary>
        ///2月
        /// </summary>
        public Decimal? C379DL2
        {
            get { return _C379DL2; }
            set
            {
                if (_C379DL2 != value)
                {
                    _C379DL2 = value;
                    PropertyHasChanged("C379DL2");
                }
            }
        }
        /// <summary>
        /// 3月
        /// </summary>
        public Decimal? C380DL3
        {
            get { return _C380DL3; }
            set
            {
                if (_C380DL3 != value)
                {
                    _C380DL3 = value;
                    PropertyHasChanged("C380DL3");
                }
            }
        }

        /// <summary>
        /// Month 4 of DL. It has no summary and the same setter pattern.
        /// </summary>
        public Decimal? C381DL4
        {
            get { return _C381DL4; }
            set
            {
                if (_C381DL4 != value)
                {
                    _C381DL4 = value;
                    PropertyHasChanged("C381DL4");
                }
            }
        }
        public Decimal? C382DL5
        {
            get { return _C382DL5; }
            set
            {
                if (_C382DL5 != value)
                {
                    _C382DL5 = value;
                    PropertyHasChanged("C382DL5");
                }
            }
        }
        public Decimal? C383DL6
        {
            get { return _C383DL6; }
            set
            {
                if (_C383DL6 != value)
                {
                    _C383DL6 = value;
                    PropertyHasChanged("C383DL6");
                }
            }
        }
        /// <summary>
        /// Month 7 of DL.
        /// </summary>
        public Decimal? C384DL7
        {
            get { return _C384DL7; }
            set
            {
                if (_C384DL7 != value)
                {
                    _C384DL7 = value;
                    PropertyHasChanged("C384DL7");
                }
            }
        }
        public Decimal? C385DL8
        {
            get { return _C385DL8; }
            set
            {
                if (_C385DL8 != value)
                {
                    _C385DL8 = value;
                    PropertyHasChanged("C385DL8");
                }
            }
        }
        public Decimal? C386DL9
        {
            get { return _C386DL9; }
            set
            {
                if (_C386DL9 != value)
                {
                    _C386DL9 = value;
                    PropertyHasChanged("C386DL9");
                }
            }
        }
        /// <summary>
        /// 10月
        /// </summary>
        public Decimal? C387DL10
        {
            // The string passed below must stay C387DL10 so that it matches this property.
            get { return _C387DL10; }
            set
            {
                if (_C387DL10 != value)
                {
                    _C387DL10 = value;
                    PropertyHasChanged("C387DL10");
                }
            }
        }
        /// <summary>
        /// 11月
        /// </summary>
        public Decimal? C388DL11
        {
            get { return _C388DL11; }
            set
            {
                if (_C388DL11 != value)
                {
                    _C388DL11 = value;
                    PropertyHasChanged("C388DL11");
                }
            }
        }
        public Decimal? C389DL12
        {
            get { return _C389DL12; }
            set
            {
                // C389DL12 is the highest column number in this block. A column added after it
                // would continue the numbering from C390, with a matching field and literal.
                if (_C389DL12 != value)
                {
                    _C389DL12 = value;
                    PropertyHasChanged("C389DL12");
                }
            }
        }

        #endregion

        #endregion
    }
}
