/*
 * Exposes the month, MID and the C0-C32 and C455466MT columns of EnergyStatisticsBiz as bindable
 * properties. Each settable property stores the value and calls PropertyHasChanged only when it
 * differs from the stored one, so an equal assignment raises nothing. C13TFGC13, C26QZGC13 and
 * C455466MT13 have no storage path: they add up their block's twelve fields on every read and drop
 * assignments. C27GJFLTGC1-C32GJFLTGC6 are six stored values with no computed member. DisplayMonth
 * derives a label from BizYear and BizMonth each time it is read.
 */
using System;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    // The properties that no other file defines over the fields of EnergyStatisticsBiz.Fields.cs (IMonth, MID, C0-C32,
    // C455466MT1-13); the thirteenth of a block is its yearly total, as in the other blocks.
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        /// <summary>
        /// No range check here: a month of 0 or 13 is stored and later printed as it is.
        /// </summary>
        public int BizYear { get { return _BizYear; } set { if (_BizYear != value) { _BizYear = value; PropertyHasChanged("BizYear"); } } }

        public int BizMonth { get { return _BizMonth; } set { if (_BizMonth != value) { _BizMonth = value; PropertyHasChanged("BizMonth"); } } }

        /// <summary>
        /// MID is compared as text, so null and "" count as different values and switching between
        /// them raises a change.
        /// </summary>
        public string MID { get { return _MID; } set { if (_MID != value) { _MID = value; PropertyHasChanged("MID"); } } }

        /// <summary>
        /// C0 is the one text column among them; C1TFGC1 onward are nullable decimals.
        /// </summary>
        public string C0 { get { return _C0; } set { if (_C0 != value) { _C0 = value; PropertyHasChanged("C0"); } } }

        /// <summary>
        /// Nullable comparison treats null and 0 as different, so entering 0 over an empty cell
        /// still raises a change.
        /// </summary>
        public decimal? C1TFGC1 { get { return _C1TFGC1; } set { if (_C1TFGC1 != value) { _C1TFGC1 = value; PropertyHasChanged("C1TFGC1"); } } }

        public decimal? C2TFGC2 { get { return _C2TFGC2; } set { if (_C2TFGC2 != value) { _C2TFGC2 = value; PropertyHasChanged("C2TFGC2"); } } }

        public decimal? C3TFGC3 { get { return _C3TFGC3; } set { if (_C3TFGC3 != value) { _C3TFGC3 = value; PropertyHasChanged("C3TFGC3"); } } }

        public decimal? C4TFGC4 { get { return _C4TFGC4; } set { if (_C4TFGC4 != value) { _C4TFGC4 = value; PropertyHasChanged("C4TFGC4"); } } }

        public decimal? C5TFGC5 { get { return _C5TFGC5; } set { if (_C5TFGC5 != value) { _C5TFGC5 = value; PropertyHasChanged("C5TFGC5"); } } }

        public decimal? C6TFGC6 { get { return _C6TFGC6; } set { if (_C6TFGC6 != value) { _C6TFGC6 = value; PropertyHasChanged("C6TFGC6"); } } }

        public decimal? C7TFGC7 { get { return _C7TFGC7; } set { if (_C7TFGC7 != value) { _C7TFGC7 = value; PropertyHasChanged("C7TFGC7"); } } }

        public decimal? C8TFGC8 { get { return _C8TFGC8; } set { if (_C8TFGC8 != value) { _C8TFGC8 = value; PropertyHasChanged("C8TFGC8"); } } }

        public decimal? C9TFGC9 { get { return _C9TFGC9; } set { if (_C9TFGC9 != value) { _C9TFGC9 = value; PropertyHasChanged("C9TFGC9"); } } }

        public decimal? C10TFGC10 { get { return _C10TFGC10; } set { if (_C10TFGC10 != value) { _C10TFGC10 = value; PropertyHasChanged("C10TFGC10"); } } }

        public decimal? C11TFGC11 { get { return _C11TFGC11; } set { if (_C11TFGC11 != value) { _C11TFGC11 = value; PropertyHasChanged("C11TFGC11"); } } }

        public decimal? C12TFGC12 { get { return _C12TFGC12; } set { if (_C12TFGC12 != value) { _C12TFGC12 = value; PropertyHasChanged("C12TFGC12"); } } }

        /// <summary>
        /// Lifted + makes the sum null if any part is null: eleven of C1TFGC1-C12TFGC12 at 10 and
        /// one null give null, not 110; all twelve at 10 give 120. The setter compares and then
        /// does nothing, and each part's setter notifies only its own name, so a bound total shows
        /// a new sum only when it is reread.
        /// </summary>
        public decimal? C13TFGC13 { get { return _C1TFGC1 + _C2TFGC2 + _C3TFGC3 + _C4TFGC4 + _C5TFGC5 + _C6TFGC6 + _C7TFGC7 + _C8TFGC8 + _C9TFGC9 + _C10TFGC10 + _C11TFGC11 + _C12TFGC12; } set { if (_C13TFGC13 != value) { } } }

        /// <summary>
        /// Second block of twelve stored values, C14QZGC1 to C25QZGC12, summed by C26QZGC13.
        /// </summary>
        public decimal? C14QZGC1 { get { return _C14QZGC1; } set { if (_C14QZGC1 != value) { _C14QZGC1 = value; PropertyHasChanged("C14QZGC1"); } } }

        public decimal? C15QZGC2 { get { return _C15QZGC2; } set { if (_C15QZGC2 != value) { _C15QZGC2 = value; PropertyHasChanged("C15QZGC2"); } } }

        public decimal? C16QZGC3 { get { return _C16QZGC3; } set { if (_C16QZGC3 != value) { _C16QZGC3 = value; PropertyHasChanged("C16QZGC3"); } } }

        public decimal? C17QZGC4 { get { return _C17QZGC4; } set { if (_C17QZGC4 != value) { _C17QZGC4 = value; PropertyHasChanged("C17QZGC4"); } } }

        public decimal? C18QZGC5 { get { return _C18QZGC5; } set { if (_C18QZGC5 != value) { _C18QZGC5 = value; PropertyHasChanged("C18QZGC5"); } } }

        public decimal? C19QZGC6 { get { return _C19QZGC6; } set { if (_C19QZGC6 != value) { _C19QZGC6 = value; PropertyHasChanged("C19QZGC6"); } } }

        public decimal? C20QZGC7 { get { return _C20QZGC7; } set { if (_C20QZGC7 != value) { _C20QZGC7 = value; PropertyHasChanged("C20QZGC7"); } } }

        public decimal? C21QZGC8 { get { return _C21QZGC8; } set { if (_C21QZGC8 != value) { _C21QZGC8 = value; PropertyHasChanged("C21QZGC8"); } } }

        public decimal? C22QZGC9 { get { return _C22QZGC9; } set { if (_C22QZGC9 != value) { _C22QZGC9 = value; PropertyHasChanged("C22QZGC9"); } } }

        public decimal? C23QZGC10 { get { return _C23QZGC10; } set { if (_C23QZGC10 != value) { _C23QZGC10 = value; PropertyHasChanged("C23QZGC10"); } } }

        public decimal? C24QZGC11 { get { return _C24QZGC11; } set { if (_C24QZGC11 != value) { _C24QZGC11 = value; PropertyHasChanged("C24QZGC11"); } } }

        public decimal? C25QZGC12 { get { return _C25QZGC12; } set { if (_C25QZGC12 != value) { _C25QZGC12 = value; PropertyHasChanged("C25QZGC12"); } } }

        /// <summary>
        /// Same null rule as C13TFGC13: one empty value among C14QZGC1-C25QZGC12 makes this total
        /// null.
        /// </summary>
        public decimal? C26QZGC13 { get { return _C14QZGC1 + _C15QZGC2 + _C16QZGC3 + _C17QZGC4 + _C18QZGC5 + _C19QZGC6 + _C20QZGC7 + _C21QZGC8 + _C22QZGC9 + _C23QZGC10 + _C24QZGC11 + _C25QZGC12; } set { if (_C26QZGC13 != value) { } } }

        /// <summary>
        /// C27GJFLTGC1-C32GJFLTGC6 are plain stored values; nothing here sums them.
        /// </summary>
        public decimal? C27GJFLTGC1 { get { return _C27GJFLTGC1; } set { if (_C27GJFLTGC1 != value) { _C27GJFLTGC1 = value; PropertyHasChanged("C27GJFLTGC1"); } } }

        public decimal? C28GJFLTGC2 { get { return _C28GJFLTGC2; } set { if (_C28GJFLTGC2 != value) { _C28GJFLTGC2 = value; PropertyHasChanged("C28GJFLTGC2"); } } }

        public decimal? C29GJFLTGC3 { get { return _C29GJFLTGC3; } set { if (_C29GJFLTGC3 != value) { _C29GJFLTGC3 = value; PropertyHasChanged("C29GJFLTGC3"); } } }

        public decimal? C30GJFLTGC4 { get { return _C30GJFLTGC4; } set { if (_C30GJFLTGC4 != value) { _C30GJFLTGC4 = value; PropertyHasChanged("C30GJFLTGC4"); } } }

        public decimal? C31GJFLTGC5 { get { return _C31GJFLTGC5; } set { if (_C31GJFLTGC5 != value) { _C31GJFLTGC5 = value; PropertyHasChanged("C31GJFLTGC5"); } } }

        public decimal? C32GJFLTGC6 { get { return _C32GJFLTGC6; } set { if (_C32GJFLTGC6 != value) { _C32GJFLTGC6 = value; PropertyHasChanged("C32GJFLTGC6"); } } }

        /// <summary>
        /// Third block of twelve stored values; its total is C455466MT13.
        /// </summary>
        public decimal? C455466MT1 { get { return _C455466MT1; } set { if (_C455466MT1 != value) { _C455466MT1 = value; PropertyHasChanged("C455466MT1"); } } }

        public decimal? C455466MT2 { get { return _C455466MT2; } set { if (_C455466MT2 != value) { _C455466MT2 = value; PropertyHasChanged("C455466MT2"); } } }

        public decimal? C455466MT3 { get { return _C455466MT3; } set { if (_C455466MT3 != value) { _C455466MT3 = value; PropertyHasChanged("C455466MT3"); } } }

        public decimal? C455466MT4 { get { return _C455466MT4; } set { if (_C455466MT4 != value) { _C455466MT4 = value; PropertyHasChanged("C455466MT4"); } } }

        public decimal? C455466MT5 { get { return _C455466MT5; } set { if (_C455466MT5 != value) { _C455466MT5 = value; PropertyHasChanged("C455466MT5"); } } }

        public decimal? C455466MT6 { get { return _C455466MT6; } set { if (_C455466MT6 != value) { _C455466MT6 = value; PropertyHasChanged("C455466MT6"); } } }

        public decimal? C455466MT7 { get { return _C455466MT7; } set { if (_C455466MT7 != value) { _C455466MT7 = value; PropertyHasChanged("C455466MT7"); } } }

        public decimal? C455466MT8 { get { return _C455466MT8; } set { if (_C455466MT8 != value) { _C455466MT8 = value; PropertyHasChanged("C455466MT8"); } } }

        public decimal? C455466MT9 { get { return _C455466MT9; } set { if (_C455466MT9 != value) { _C455466MT9 = value; PropertyHasChanged("C455466MT9"); } } }

        public decimal? C455466MT10 { get { return _C455466MT10; } set { if (_C455466MT10 != value) { _C455466MT10 = value; PropertyHasChanged("C455466MT10"); } } }

        public decimal? C455466MT11 { get { return _C455466MT11; } set { if (_C455466MT11 != value) { _C455466MT11 = value; PropertyHasChanged("C455466MT11"); } } }

        public decimal? C455466MT12 { get { return _C455466MT12; } set { if (_C455466MT12 != value) { _C455466MT12 = value; PropertyHasChanged("C455466MT12"); } } }

        /// <summary>
        /// Sums C455466MT1-C455466MT12 on each read with the same null rule; an assignment changes
        /// nothing.
        /// </summary>
        public decimal? C455466MT13 { get { return _C455466MT1 + _C455466MT2 + _C455466MT3 + _C455466MT4 + _C455466MT5 + _C455466MT6 + _C455466MT7 + _C455466MT8 + _C455466MT9 + _C455466MT10 + _C455466MT11 + _C455466MT12; } set { if (_C455466MT13 != value) { } } }

        /// <summary>
        /// D2 pads the month to two digits: 3 gives 03月 and 11 stays 11月; the year is not padded,
        /// so year 0 and month 0 give 0年00月. Changing BizYear or BizMonth raises no change under
        /// this name, so a bound label updates only when reread.
        /// </summary>
        public string DisplayMonth
        {
            get { return BizYear + "年" + string.Format("{0:D2}", BizMonth) + "月"; }
        }
    }
}
