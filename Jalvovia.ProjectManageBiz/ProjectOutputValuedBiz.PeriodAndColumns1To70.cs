/*
 * Exposes the month, MID and the seventy C columns of ProjectOutputValuedBiz as bindable
 * properties. Every setter stores the new value and calls PropertyHasChanged only when it differs
 * from the stored one, so each change is reported under its own name and an equal assignment is
 * silent. The columns mix types: text, one int?, nullable decimals and five plain DateTime values.
 * No C property here is computed; each reads back exactly what was last stored, including the
 * thirteenth and later members of a block. DisplayMonth alone is read-only and derived on each
 * read.
 */
using System;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    // The properties that no other file defines over the fields of ProjectOutputValuedBiz.FactoryAndFields.cs (IMonth, MID, C1-C70).
    public partial class ProjectOutputValuedBiz : BaseInstanceBiz<ProjectOutputValuedBiz>, IMonth
    {
        /// <summary>
        /// BizYear and BizMonth take any int; nothing here limits the month to 1-12.
        /// </summary>
        public int BizYear { get { return _BizYear; } set { if (_BizYear != value) { _BizYear = value; PropertyHasChanged("BizYear"); } } }

        public int BizMonth { get { return _BizMonth; } set { if (_BizMonth != value) { _BizMonth = value; PropertyHasChanged("BizMonth"); } } }

        /// <summary>
        /// MID compares as text: null and "" count as different, so setting "" over null raises a
        /// change.
        /// </summary>
        public string MID { get { return _MID; } set { if (_MID != value) { _MID = value; PropertyHasChanged("MID"); } } }

        /// <summary>
        /// C1-C9 are text; string != is ordinal, so changing only letter case, such as a to A,
        /// counts as a change.
        /// </summary>
        public string C1 { get { return _C1; } set { if (_C1 != value) { _C1 = value; PropertyHasChanged("C1"); } } }

        public string C2 { get { return _C2; } set { if (_C2 != value) { _C2 = value; PropertyHasChanged("C2"); } } }

        public string C3 { get { return _C3; } set { if (_C3 != value) { _C3 = value; PropertyHasChanged("C3"); } } }

        public string C4 { get { return _C4; } set { if (_C4 != value) { _C4 = value; PropertyHasChanged("C4"); } } }

        public string C5 { get { return _C5; } set { if (_C5 != value) { _C5 = value; PropertyHasChanged("C5"); } } }

        public string C6 { get { return _C6; } set { if (_C6 != value) { _C6 = value; PropertyHasChanged("C6"); } } }

        public string C7 { get { return _C7; } set { if (_C7 != value) { _C7 = value; PropertyHasChanged("C7"); } } }

        public string C8 { get { return _C8; } set { if (_C8 != value) { _C8 = value; PropertyHasChanged("C8"); } } }

        public string C9 { get { return _C9; } set { if (_C9 != value) { _C9 = value; PropertyHasChanged("C9"); } } }

        /// <summary>
        /// C10 is the only int? column; null and 0 are distinct values here.
        /// </summary>
        public int? C10 { get { return _C10; } set { if (_C10 != value) { _C10 = value; PropertyHasChanged("C10"); } } }

        public string C11 { get { return _C11; } set { if (_C11 != value) { _C11 = value; PropertyHasChanged("C11"); } } }

        public string C12 { get { return _C12; } set { if (_C12 != value) { _C12 = value; PropertyHasChanged("C12"); } } }

        public string C13 { get { return _C13; } set { if (_C13 != value) { _C13 = value; PropertyHasChanged("C13"); } } }

        /// <summary>
        /// Decimal equality ignores scale: 1.0 and 1.00 are equal, so assigning 1.00 over 1.0
        /// raises nothing and keeps 1.0.
        /// </summary>
        public decimal? C14 { get { return _C14; } set { if (_C14 != value) { _C14 = value; PropertyHasChanged("C14"); } } }

        public string C15 { get { return _C15; } set { if (_C15 != value) { _C15 = value; PropertyHasChanged("C15"); } } }

        /// <summary>
        /// C16 is another nullable decimal among the text columns, with null and 0 kept distinct.
        /// </summary>
        public decimal? C16 { get { return _C16; } set { if (_C16 != value) { _C16 = value; PropertyHasChanged("C16"); } } }

        public string C17 { get { return _C17; } set { if (_C17 != value) { _C17 = value; PropertyHasChanged("C17"); } } }

        public string C18 { get { return _C18; } set { if (_C18 != value) { _C18 = value; PropertyHasChanged("C18"); } } }

        /// <summary>
        /// C19-C23 are non-nullable DateTime, so they cannot be empty; != compares ticks only, so a
        /// value differing just in Kind is not a change.
        /// </summary>
        public DateTime C19 { get { return _C19; } set { if (_C19 != value) { _C19 = value; PropertyHasChanged("C19"); } } }

        public DateTime C20 { get { return _C20; } set { if (_C20 != value) { _C20 = value; PropertyHasChanged("C20"); } } }

        public DateTime C21 { get { return _C21; } set { if (_C21 != value) { _C21 = value; PropertyHasChanged("C21"); } } }

        public DateTime C22 { get { return _C22; } set { if (_C22 != value) { _C22 = value; PropertyHasChanged("C22"); } } }

        public DateTime C23 { get { return _C23; } set { if (_C23 != value) { _C23 = value; PropertyHasChanged("C23"); } } }

        /// <summary>
        /// C24ZTM1 to C35ZTM12 are twelve text values stored one by one.
        /// </summary>
        public string C24ZTM1 { get { return _C24ZTM1; } set { if (_C24ZTM1 != value) { _C24ZTM1 = value; PropertyHasChanged("C24ZTM1"); } } }

        public string C25ZTM2 { get { return _C25ZTM2; } set { if (_C25ZTM2 != value) { _C25ZTM2 = value; PropertyHasChanged("C25ZTM2"); } } }

        public string C26ZTM3 { get { return _C26ZTM3; } set { if (_C26ZTM3 != value) { _C26ZTM3 = value; PropertyHasChanged("C26ZTM3"); } } }

        public string C27ZTM4 { get { return _C27ZTM4; } set { if (_C27ZTM4 != value) { _C27ZTM4 = value; PropertyHasChanged("C27ZTM4"); } } }

        public string C28ZTM5 { get { return _C28ZTM5; } set { if (_C28ZTM5 != value) { _C28ZTM5 = value; PropertyHasChanged("C28ZTM5"); } } }

        public string C29ZTM6 { get { return _C29ZTM6; } set { if (_C29ZTM6 != value) { _C29ZTM6 = value; PropertyHasChanged("C29ZTM6"); } } }

        public string C30ZTM7 { get { return _C30ZTM7; } set { if (_C30ZTM7 != value) { _C30ZTM7 = value; PropertyHasChanged("C30ZTM7"); } } }

        public string C31ZTM8 { get { return _C31ZTM8; } set { if (_C31ZTM8 != value) { _C31ZTM8 = value; PropertyHasChanged("C31ZTM8"); } } }

        public string C32ZTM9 { get { return _C32ZTM9; } set { if (_C32ZTM9 != value) { _C32ZTM9 = value; PropertyHasChanged("C32ZTM9"); } } }

        public string C33ZTM10 { get { return _C33ZTM10; } set { if (_C33ZTM10 != value) { _C33ZTM10 = value; PropertyHasChanged("C33ZTM10"); } } }

        public string C34ZTM11 { get { return _C34ZTM11; } set { if (_C34ZTM11 != value) { _C34ZTM11 = value; PropertyHasChanged("C34ZTM11"); } } }

        public string C35ZTM12 { get { return _C35ZTM12; } set { if (_C35ZTM12 != value) { _C35ZTM12 = value; PropertyHasChanged("C35ZTM12"); } } }

        /// <summary>
        /// C36MJQK1 to C55MJQK20 are twenty nullable decimals; nothing here sums or checks them.
        /// </summary>
        public decimal? C36MJQK1 { get { return _C36MJQK1; } set { if (_C36MJQK1 != value) { _C36MJQK1 = value; PropertyHasChanged("C36MJQK1"); } } }

        public decimal? C37MJQK2 { get { return _C37MJQK2; } set { if (_C37MJQK2 != value) { _C37MJQK2 = value; PropertyHasChanged("C37MJQK2"); } } }

        public decimal? C38MJQK3 { get { return _C38MJQK3; } set { if (_C38MJQK3 != value) { _C38MJQK3 = value; PropertyHasChanged("C38MJQK3"); } } }

        public decimal? C39MJQK4 { get { return _C39MJQK4; } set { if (_C39MJQK4 != value) { _C39MJQK4 = value; PropertyHasChanged("C39MJQK4"); } } }

        public decimal? C40MJQK5 { get { return _C40MJQK5; } set { if (_C40MJQK5 != value) { _C40MJQK5 = value; PropertyHasChanged("C40MJQK5"); } } }

        public decimal? C41MJQK6 { get { return _C41MJQK6; } set { if (_C41MJQK6 != value) { _C41MJQK6 = value; PropertyHasChanged("C41MJQK6"); } } }

        public decimal? C42MJQK7 { get { return _C42MJQK7; } set { if (_C42MJQK7 != value) { _C42MJQK7 = value; PropertyHasChanged("C42MJQK7"); } } }

        public decimal? C43MJQK8 { get { return _C43MJQK8; } set { if (_C43MJQK8 != value) { _C43MJQK8 = value; PropertyHasChanged("C43MJQK8"); } } }

        public decimal? C44MJQK9 { get { return _C44MJQK9; } set { if (_C44MJQK9 != value) { _C44MJQK9 = value; PropertyHasChanged("C44MJQK9"); } } }

        public decimal? C45MJQK10 { get { return _C45MJQK10; } set { if (_C45MJQK10 != value) { _C45MJQK10 = value; PropertyHasChanged("C45MJQK10"); } } }

        public decimal? C46MJQK11 { get { return _C46MJQK11; } set { if (_C46MJQK11 != value) { _C46MJQK11 = value; PropertyHasChanged("C46MJQK11"); } } }

        public decimal? C47MJQK12 { get { return _C47MJQK12; } set { if (_C47MJQK12 != value) { _C47MJQK12 = value; PropertyHasChanged("C47MJQK12"); } } }

        /// <summary>
        /// C48MJQK13 is a stored value like its neighbours, not a computed total as the thirteenth
        /// columns of EnergyStatisticsBiz are.
        /// </summary>
        public decimal? C48MJQK13 { get { return _C48MJQK13; } set { if (_C48MJQK13 != value) { _C48MJQK13 = value; PropertyHasChanged("C48MJQK13"); } } }

        public decimal? C49MJQK14 { get { return _C49MJQK14; } set { if (_C49MJQK14 != value) { _C49MJQK14 = value; PropertyHasChanged("C49MJQK14"); } } }

        public decimal? C50MJQK15 { get { return _C50MJQK15; } set { if (_C50MJQK15 != value) { _C50MJQK15 = value; PropertyHasChanged("C50MJQK15"); } } }

        public decimal? C51MJQK16 { get { return _C51MJQK16; } set { if (_C51MJQK16 != value) { _C51MJQK16 = value; PropertyHasChanged("C51MJQK16"); } } }

        public decimal? C52MJQK17 { get { return _C52MJQK17; } set { if (_C52MJQK17 != value) { _C52MJQK17 = value; PropertyHasChanged("C52MJQK17"); } } }

        public decimal? C53MJQK18 { get { return _C53MJQK18; } set { if (_C53MJQK18 != value) { _C53MJQK18 = value; PropertyHasChanged("C53MJQK18"); } } }

        public decimal? C54MJQK19 { get { return _C54MJQK19; } set { if (_C54MJQK19 != value) { _C54MJQK19 = value; PropertyHasChanged("C54MJQK19"); } } }

        public decimal? C55MJQK20 { get { return _C55MJQK20; } set { if (_C55MJQK20 != value) { _C55MJQK20 = value; PropertyHasChanged("C55MJQK20"); } } }

        /// <summary>
        /// The JGCZM block starts with this text column; C57JGCZM2 to C70JGCZM15 are nullable
        /// decimals.
        /// </summary>
        public string C56JGCZM1 { get { return _C56JGCZM1; } set { if (_C56JGCZM1 != value) { _C56JGCZM1 = value; PropertyHasChanged("C56JGCZM1"); } } }

        /// <summary>
        /// From here on the decimal rule of C14 holds: equal amounts written with a different scale
        /// are not a change.
        /// </summary>
        public decimal? C57JGCZM2 { get { return _C57JGCZM2; } set { if (_C57JGCZM2 != value) { _C57JGCZM2 = value; PropertyHasChanged("C57JGCZM2"); } } }

        public decimal? C58JGCZM3 { get { return _C58JGCZM3; } set { if (_C58JGCZM3 != value) { _C58JGCZM3 = value; PropertyHasChanged("C58JGCZM3"); } } }

        public decimal? C59JGCZM4 { get { return _C59JGCZM4; } set { if (_C59JGCZM4 != value) { _C59JGCZM4 = value; PropertyHasChanged("C59JGCZM4"); } } }

        public decimal? C60JGCZM5 { get { return _C60JGCZM5; } set { if (_C60JGCZM5 != value) { _C60JGCZM5 = value; PropertyHasChanged("C60JGCZM5"); } } }

        public decimal? C61JGCZM6 { get { return _C61JGCZM6; } set { if (_C61JGCZM6 != value) { _C61JGCZM6 = value; PropertyHasChanged("C61JGCZM6"); } } }

        public decimal? C62JGCZM7 { get { return _C62JGCZM7; } set { if (_C62JGCZM7 != value) { _C62JGCZM7 = value; PropertyHasChanged("C62JGCZM7"); } } }

        public decimal? C63JGCZM8 { get { return _C63JGCZM8; } set { if (_C63JGCZM8 != value) { _C63JGCZM8 = value; PropertyHasChanged("C63JGCZM8"); } } }

        public decimal? C64JGCZM9 { get { return _C64JGCZM9; } set { if (_C64JGCZM9 != value) { _C64JGCZM9 = value; PropertyHasChanged("C64JGCZM9"); } } }

        public decimal? C65JGCZM10 { get { return _C65JGCZM10; } set { if (_C65JGCZM10 != value) { _C65JGCZM10 = value; PropertyHasChanged("C65JGCZM10"); } } }

        public decimal? C66JGCZM11 { get { return _C66JGCZM11; } set { if (_C66JGCZM11 != value) { _C66JGCZM11 = value; PropertyHasChanged("C66JGCZM11"); } } }

        public decimal? C67JGCZM12 { get { return _C67JGCZM12; } set { if (_C67JGCZM12 != value) { _C67JGCZM12 = value; PropertyHasChanged("C67JGCZM12"); } } }

        public decimal? C68JGCZM13 { get { return _C68JGCZM13; } set { if (_C68JGCZM13 != value) { _C68JGCZM13 = value; PropertyHasChanged("C68JGCZM13"); } } }

        public decimal? C69JGCZM14 { get { return _C69JGCZM14; } set { if (_C69JGCZM14 != value) { _C69JGCZM14 = value; PropertyHasChanged("C69JGCZM14"); } } }

        /// <summary>
        /// C70JGCZM15 is the highest-numbered column and the last of the JGCZM block.
        /// </summary>
        public decimal? C70JGCZM15 { get { return _C70JGCZM15; } set { if (_C70JGCZM15 != value) { _C70JGCZM15 = value; PropertyHasChanged("C70JGCZM15"); } } }

        public string DisplayMonth
        {
            // D2 pads the month: 7 gives 07月 and 12 stays 12月, while a month of 13 prints 13月.
            // Changing BizYear or BizMonth raises no change for DisplayMonth, so a bound label
            // updates only when reread.
            get { return BizYear + "年" + string.Format("{0:D2}", BizMonth) + "月"; }
        }
    }
}
