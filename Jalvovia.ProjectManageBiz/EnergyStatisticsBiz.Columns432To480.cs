/*
 * Holds entered figures for coking-plant statistics as nullable decimal properties on a partial
 * EnergyStatisticsBiz, in four groups: purchased-coke processing, coal use, washed-coal use, and a
 * per-ton coal/power consumption block. Each stored property reads its private field. On write, it
 * assigns the field and calls PropertyHasChanged with its own name, but only when the new value
 * differs from the old. The first three groups each end in a total whose getter adds twelve
 * backing fields at every read, so a total follows its inputs without storing anything. A total is
 * null whenever any of its inputs is null, because nullable decimal addition lifts null. The
 * consumption block has no total.
 */
namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 主要能耗种类指标统计
    /// </summary>
    public partial class EnergyStatisticsBiz : Jalvovia.Core.BaseInstanceBiz<EnergyStatisticsBiz>, Jalvovia.Core.Interface.IMonth  
    {

        #region 业务方法

        #region 焦化处理能力确认

        /// <summary>
        /// 4.3.2 焦化处理能力确认 -焦炉（顶装） -吨/小时 -外购焦处理量-吨：
        /// </summary>
        public decimal? C432SJS3
        {
            // Returns the raw field, which stays null until a value is written. This field is also
            // one of the twelve operands read directly by C442SJS13, so leaving it null makes that
            // total null too.
            get { return _C432SJS3; }
            set
            {
                // The comparison is lifted over decimal?: null against null counts as unchanged,
                // and null against 0 counts as changed. 5.0 against 5.00 also counts as unchanged
                // because decimal equality ignores scale, so the field keeps its earlier scale in
                // that case.
                if (_C432SJS3 != value)
                {
                    // The field is written before PropertyHasChanged is called, so any code run by
                    // that call that reads this property through the getter already sees the new
                    // value.
                    _C432SJS3 = value;
                    // The property name is passed as a string literal. Renaming the property
                    // leaves this literal as it was, so the two have to be changed together.
                    PropertyHasChanged("C432SJS3");
                }
            }
        }
        /// <summary>
        /// 4.3.2 焦化处理能力确认 -焦炉（捣固） -吨/小时 -外购焦处理量-吨：
        /// </summary>
        public decimal? C433SJS4
        {
            // Tamped-charging counterpart of C432SJS3 with the same guarded setter. No range check
            // is made, so negative or zero tonnages are stored as given.
            get { return _C433SJS4; }
            set
            {
                // Writing the same value twice in a row raises PropertyHasChanged at most once,
                // since the second write finds the field already equal.
                if (_C433SJS4 != value)
                {
                    _C433SJS4 = value;
                    // The notification names only this member; nothing here names C442SJS13, even
                    // though that total reads this field.
                    PropertyHasChanged("C433SJS4");
                }
            }
        }

        /// <summary>
        /// 4.3.2 焦化处理能力确认 -焦炉（顶装） -吨/时 -外购焦处理量-吨：
        /// </summary>
        public decimal? C434SJS5
        {
            // C442SJS13 reads this member's backing field, not this getter, so any logic later
            // added to this getter is not seen by the total.
            get { return _C434SJS5; }
            set
            {
                if (_C434SJS5 != value)
                {
                    // Assignment happens only inside the change check, so an equal value leaves
                    // both the field and the notification untouched.
                    _C434SJS5 = value;
                    PropertyHasChanged("C434SJS5");
                }
            }
        }
        /// <summary>
        /// 4.3.2 焦化处理能力确认 -焦炉（捣固） -吨/时 -外购焦处理量-吨：
        /// </summary>
        public decimal? C435SJS6
        {
            // Plain stored value. The hourly unit in its summary is not enforced, and the total
            // adds it to the per-year members as stored, with no unit conversion.
            get { return _C435SJS6; }
            set
            {
                if (_C435SJS6 != value)
                {
                    _C435SJS6 = value;
                    PropertyHasChanged("C435SJS6");
                }
            }
        }

        /// <summary>
        /// 焦化处理能力确认 -焦炉（顶装） -吨/时 -外购焦处理量-吨：
        /// </summary>
        public decimal? C436SJS7
        {
            get { return _C436SJS7; }
            set
            {
                if (_C436SJS7 != value)
                {
                    _C436SJS7 = value;
                    // Same assign-then-notify order as every stored member in this group.
                    PropertyHasChanged("C436SJS7");
                }
            }
        }

        /// <summary>
        /// 焦化处理能力确认 -焦炉（捣固） -吨/时 -外购焦处理量-吨：
        /// </summary>
        public decimal? C437SJS8
        {
            get { return _C437SJS8; }
            set
            {
                if (_C437SJS8 != value)
                {
                    _C437SJS8 = value;
                    PropertyHasChanged("C437SJS8");
                }
            }
        }

        /// <summary>
        /// 焦化处理能力确认 -焦炉（顶装） -吨/年 -外购焦处理量-吨：
        /// </summary>
        public decimal? C438SJS9
        {
            // First of the per-year members in this group. Like the rest it accepts null, which
            // the total then carries through.
            get { return _C438SJS9; }
            set
            {
                if (_C438SJS9 != value)
                {
                    _C438SJS9 = value;
                    PropertyHasChanged("C438SJS9");
                }
            }
        }

        /// <summary>
        /// 焦化处理能力确认 -焦炉（捣固） -吨/年 -外购焦处理量-吨：
        /// </summary>
        public decimal? C439SJS10
        {
            get { return _C439SJS10; }
            set
            {
                if (_C439SJS10 != value)
                {
                    _C439SJS10 = value;
                    // Notification here, as for every input, carries this member's own name and
                    // none other.
                    PropertyHasChanged("C439SJS10");
                }
            }
        }

        /// <summary>
        /// 焦化处理能力确认 -焦炉（顶装） -吨/年 -外购焦处理量-吨：
        /// </summary>
        public decimal? C440SJS11
        {
            get { return _C440SJS11; }
            set
            {
                if (_C440SJS11 != value)
                {
                    _C440SJS11 = value;
                    PropertyHasChanged("C440SJS11");
                }
            }
        }

        /// <summary>
        /// 焦化处理能力确认 -焦炉（捣固） -吨/年 -外购焦处理量-吨：
        /// </summary>
        public decimal? C441SJS12
        {
            // Last stored input of this group. After it, C442SJS13 only derives a value and keeps
            // none of its own.
            get { return _C441SJS12; }
            set
            {
                if (_C441SJS12 != value)
                {
                    _C441SJS12 = value;
                    PropertyHasChanged("C441SJS12");
                }
            }
        }

        /// <summary>
        /// 主要生产年份外购焦处理量
        /// </summary>
        public decimal? C442SJS13
        {
            // The sum is recomputed on every read from twelve backing fields rather than cached.
            // One unset operand makes the whole total null: twelve operands of 1 give 12, but
            // eleven of 1 and one null give null. A sum beyond decimal.MaxValue throws
            // OverflowException at read time.
            get { return _C430SJS1 + _C431SJS2 + _C432SJS3 + _C433SJS4 + _C434SJS5 + _C435SJS6 + _C436SJS7 + _C437SJS8 + _C438SJS9 + _C439SJS10 + _C440SJS11 + _C441SJS12; }
            set
            {
                if (_C442SJS13 != value)
                {
                }
            }
        }

        #endregion

        #region 煤气利用量

        /// <summary>
        /// 煤炭利用量 -焦炉（顶装） -吨/小时
        /// </summary>
        public decimal? C443YM1
        {
            // First of the twelve operands of C455YM13: the top-charging member at tonnes per
            // hour, stored as entered.
            get { return _C443YM1; }
            set
            {
                // Clearing an entered value back to null counts as a change under the lifted
                // inequality, so it is stored and reported.
                if (_C443YM1 != value)
                {
                    _C443YM1 = value;
                    PropertyHasChanged("C443YM1");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（捣固） -吨/小时
        /// </summary>
        public decimal? C444YM2
        {
            get { return _C444YM2; }
            set
            {
                if (_C444YM2 != value)
                {
                    _C444YM2 = value;
                    PropertyHasChanged("C444YM2");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（顶装） -吨/时
        /// </summary>
        public decimal? C445YM3
        {
            // The hourly members from here to C448YM6 repeat the top/tamped alternation of the
            // first pair, and each is a separate operand of the group total.
            get { return _C445YM3; }
            set
            {
                if (_C445YM3 != value)
                {
                    _C445YM3 = value;
                    PropertyHasChanged("C445YM3");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（捣固） -吨/时
        /// </summary>
        public decimal? C446YM4
        {
            get { return _C446YM4; }
            set
            {
                if (_C446YM4 != value)
                {
                    _C446YM4 = value;
                    PropertyHasChanged("C446YM4");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（顶装） -吨/时
        /// </summary>
        public decimal? C447YM5
        {
            get { return _C447YM5; }
            set
            {
                if (_C447YM5 != value)
                {
                    _C447YM5 = value;
                    PropertyHasChanged("C447YM5");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（捣固） -吨/时
        /// </summary>
        public decimal? C448YM6
        {
            get { return _C448YM6; }
            set
            {
                if (_C448YM6 != value)
                {
                    _C448YM6 = value;
                    PropertyHasChanged("C448YM6");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（顶装） -吨/年
        /// </summary>
        public decimal? C449YM7
        {
            // The per-year members of the coal group start here. The total adds them to the hourly
            // ones without conversion.
            get { return _C449YM7; }
            set
            {
                if (_C449YM7 != value)
                {
                    _C449YM7 = value;
                    PropertyHasChanged("C449YM7");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（捣固） -吨/年
        /// </summary>
        public decimal? C450YM8
        {
            get { return _C450YM8; }
            set
            {
                if (_C450YM8 != value)
                {
                    _C450YM8 = value;
                    PropertyHasChanged("C450YM8");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（顶装） -吨/年
        /// </summary>
        public decimal? C451YM9
        {
            get { return _C451YM9; }
            set
            {
                if (_C451YM9 != value)
                {
                    _C451YM9 = value;
                    PropertyHasChanged("C451YM9");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（捣固） -吨/年
        /// </summary>
        public decimal? C452YM10
        {
            get { return _C452YM10; }
            set
            {
                if (_C452YM10 != value)
                {
                    _C452YM10 = value;
                    // Called only after the field holds the new value, as in every setter here.
                    PropertyHasChanged("C452YM10");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（顶装） -吨/年
        /// </summary>
        public decimal? C453YM11
        {
            get { return _C453YM11; }
            set
            {
                if (_C453YM11 != value)
                {
                    _C453YM11 = value;
                    PropertyHasChanged("C453YM11");
                }
            }
        }

        /// <summary>
        /// 煤炭利用量 -焦炉（捣固） -吨/年
        /// </summary>
        public decimal? C454YM12
        {
            // Last operand read by C455YM13. Because that getter lists its fields one by one, any
            // new input for this group has to be added to the sum by hand.
            get { return _C454YM12; }
            set
            {
                if (_C454YM12 != value)
                {
                    _C454YM12 = value;
                    PropertyHasChanged("C454YM12");
                }
            }
        }

        /// <summary>
        /// 煤气利用量（鼓风炉煤气）合计
        /// </summary>
        public decimal? C455YM13
        {
            // Same derivation as C442SJS13, over _C443YM1 to _C454YM12. With _C443YM1 = 2.5 and
            // the other eleven at 1, the read yields 13.5, and any null operand yields null.
            // Nothing in this code raises PropertyHasChanged for this total when an operand
            // changes.
            get { return _C443YM1 + _C444YM2 + _C445YM3 + _C446YM4 + _C447YM5 + _C448YM6 + _C449YM7 + _C450YM8 + _C451YM9 + _C452YM10 + _C453YM11 + _C454YM12; }
            set
            {
                if (_C455YM13 != value)
                {
                }
            }
        }
        #endregion

        #region 洗精煤利用量

        /// <summary>
        /// 洗精煤利用量 -焦炉（顶装） -吨/小时
        /// </summary>
        public decimal? C456XJM1
        {
            // First operand of C468XJM13, which reads this backing field directly rather than
            // through the getter.
            get { return _C456XJM1; }
            set
            {
                if (_C456XJM1 != value)
                {
                    _C456XJM1 = value;
                    PropertyHasChanged("C456XJM1");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（捣固） -吨/小时
        /// </summary>
        public decimal? C457XJM2
        {
            get { return _C457XJM2; }
            set
            {
                if (_C457XJM2 != value)
                {
                    _C457XJM2 = value;
                    PropertyHasChanged("C457XJM2");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（顶装） -吨/时
        /// </summary>
        public decimal? C458XJM3
        {
            // Hourly washed-coal members keep the same alternation of top and tamped charging as
            // the coal group above.
            get { return _C458XJM3; }
            set
            {
                if (_C458XJM3 != value)
                {
                    _C458XJM3 = value;
                    PropertyHasChanged("C458XJM3");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（捣固） -吨/时
        /// </summary>
        public decimal? C459XJM4
        {
            get { return _C459XJM4; }
            set
            {
                if (_C459XJM4 != value)
                {
                    _C459XJM4 = value;
                    PropertyHasChanged("C459XJM4");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（顶装） -吨/时
        /// </summary>
        public decimal? C460XJM5
        {
            get { return _C460XJM5; }
            set
            {
                if (_C460XJM5 != value)
                {
                    _C460XJM5 = value;
                    PropertyHasChanged("C460XJM5");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（捣固） -吨/时
        /// </summary>
        public decimal? C461XJM6
        {
            get { return _C461XJM6; }
            set
            {
                if (_C461XJM6 != value)
                {
                    _C461XJM6 = value;
                    PropertyHasChanged("C461XJM6");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（顶装） -吨/年
        /// </summary>
        public decimal? C462XJM7
        {
            // The per-year washed-coal members start here. They are stored unchanged and summed
            // raw with the hourly ones.
            get { return _C462XJM7; }
            set
            {
                if (_C462XJM7 != value)
                {
                    _C462XJM7 = value;
                    PropertyHasChanged("C462XJM7");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（捣固） -吨/年
        /// </summary>
        public decimal? C463XJM8
        {
            get { return _C463XJM8; }
            set
            {
                if (_C463XJM8 != value)
                {
                    _C463XJM8 = value;
                    PropertyHasChanged("C463XJM8");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（顶装） -吨/年
        /// </summary>
        public decimal? C464XJM9
        {
            get { return _C464XJM9; }
            set
            {
                if (_C464XJM9 != value)
                {
                    _C464XJM9 = value;
                    PropertyHasChanged("C464XJM9");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（捣固） -吨/年
        /// </summary>
        public decimal? C465XJM10
        {
            get { return _C465XJM10; }
            set
            {
                if (_C465XJM10 != value)
                {
                    // The notification follows the assignment, so the name it passes always refers
                    // to an already updated field.
                    _C465XJM10 = value;
                    PropertyHasChanged("C465XJM10");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（顶装） -吨/年
        /// </summary>
        public decimal? C466XJM11
        {
            get { return _C466XJM11; }
            set
            {
                if (_C466XJM11 != value)
                {
                    _C466XJM11 = value;
                    PropertyHasChanged("C466XJM11");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量 -焦炉（捣固） -吨/年
        /// </summary>
        public decimal? C467XJM12
        {
            // Last operand of C468XJM13.
            get { return _C467XJM12; }
            set
            {
                if (_C467XJM12 != value)
                {
                    _C467XJM12 = value;
                    PropertyHasChanged("C467XJM12");
                }
            }
        }

        /// <summary>
        /// 洗精煤利用量（鼓风炉煤气）合计
        /// </summary>
        public decimal? C468XJM13
        {
            // Sum over _C456XJM1 to _C467XJM12 in declaration order. With all twelve at 10 the
            // read gives 120, and one null among them gives null. An overflowing sum throws on
            // read, as in the other totals.
            get { return _C456XJM1 + _C457XJM2 + _C458XJM3 + _C459XJM4 + _C460XJM5 + _C461XJM6 + _C462XJM7 + _C463XJM8 + _C464XJM9 + _C465XJM10 + _C466XJM11 + _C467XJM12; }
            set
            {
                if (_C468XJM13 != value)
                {
                }
            }
        }

        #endregion

        #region 煤电耗(kgce/吨)

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（顶装）
        /// </summary>
        public decimal? C469XM1
        {
            // First member of the consumption block. Unlike the three groups above, nothing in
            // this code sums these twelve values.
            get { return _C469XM1; }
            set
            {
                // The same lifted change check as the other groups, so null-to-value and
                // value-to-null writes are both reported.
                if (_C469XM1 != value)
                {
                    _C469XM1 = value;
                    PropertyHasChanged("C469XM1");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（捣固）
        /// </summary>
        public decimal? C470XM2
        {
            get { return _C470XM2; }
            set
            {
                if (_C470XM2 != value)
                {
                    _C470XM2 = value;
                    PropertyHasChanged("C470XM2");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（顶装）
        /// </summary>
        public decimal? C471XM3
        {
            get { return _C471XM3; }
            set
            {
                if (_C471XM3 != value)
                {
                    _C471XM3 = value;
                    PropertyHasChanged("C471XM3");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（捣固）
        /// </summary>
        public decimal? C472XM4
        {
            get { return _C472XM4; }
            set
            {
                if (_C472XM4 != value)
                {
                    _C472XM4 = value;
                    // The notification names only this member; the block has no derived value that
                    // depends on it.
                    PropertyHasChanged("C472XM4");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（顶装）
        /// </summary>
        public decimal? C473XM5
        {
            get { return _C473XM5; }
            set
            {
                if (_C473XM5 != value)
                {
                    _C473XM5 = value;
                    PropertyHasChanged("C473XM5");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（捣固）
        /// </summary>
        public decimal? C474XM6
        {
            get { return _C474XM6; }
            set
            {
                if (_C474XM6 != value)
                {
                    _C474XM6 = value;
                    PropertyHasChanged("C474XM6");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（顶装）
        /// </summary>
        public decimal? C475XM7
        {
            // The per-year half of the consumption block follows the same top/tamped alternation.
            // No unit or range is checked on write.
            get { return _C475XM7; }
            set
            {
                if (_C475XM7 != value)
                {
                    _C475XM7 = value;
                    PropertyHasChanged("C475XM7");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（捣固）
        /// </summary>
        public decimal? C476XM8
        {
            get { return _C476XM8; }
            set
            {
                if (_C476XM8 != value)
                {
                    _C476XM8 = value;
                    PropertyHasChanged("C476XM8");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（顶装）
        /// </summary>
        public decimal? C477XM9
        {
            get { return _C477XM9; }
            set
            {
                if (_C477XM9 != value)
                {
                    _C477XM9 = value;
                    PropertyHasChanged("C477XM9");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（捣固）
        /// </summary>
        public decimal? C478XM10
        {
            get { return _C478XM10; }
            set
            {
                if (_C478XM10 != value)
                {
                    _C478XM10 = value;
                    PropertyHasChanged("C478XM10");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（顶装）
        /// </summary>
        public decimal? C479XM11
        {
            get { return _C479XM11; }
            set
            {
                if (_C479XM11 != value)
                {
                    _C479XM11 = value;
                    PropertyHasChanged("C479XM11");
                }
            }
        }

        /// <summary>
        /// 煤电耗(kgce/吨) -焦炉（捣固）
        /// </summary>
        public decimal? C480XM12
        {
            // Last stored member of the consumption block, with the same change check and
            // notification as every other stored property here.
            get { return _C480XM12; }
            set
            {
                if (_C480XM12 != value)
                {
                    _C480XM12 = value;
                    PropertyHasChanged("C480XM12");
                }
            }
        }
        #endregion


        #endregion

    }
}
