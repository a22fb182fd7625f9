/*
 * Line of a weekly request plan under approval: a StorageBillMatItem with five extra text fields
 * and nine quantity–time slots, W1X to W9X for quantities and W1S to W9S for times. Every setter
 * stores the value and calls PropertyHasChanged only when the new value differs, so re-entering an
 * unchanged value leaves the line clean. No member computes anything from the others.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 周需用计划(审批)材料明细：材料之外带使用类别、标段类别与标段名称
    /// </summary>
    [Serializable]
    public class SPTRequestPlanMatItem : Jalvovia.MatManageBiz.StorageBillMatItem
    {
        /// <summary>
        /// Text fields start as empty text rather than null, so bound editors and string checks
        /// have a value from construction on.
        /// </summary>
        private string _SZType = "";
        private string _BangType = "";
        private string _BTName = "";
        private string _MatReport = "";
        private string _UsePosition = "";
        /// <summary>
        /// Quantity slots start at 0; nothing here sums them or compares them with the inherited
        /// Amount.
        /// </summary>
        private decimal _W1X = 0;
        private decimal _W2X = 0;
        private decimal _W3X = 0;
        private decimal _W4X = 0;
        private decimal _W5X = 0;
        private decimal _W6X = 0;
        private decimal _W7X = 0;
        private decimal _W8X = 0;
        private decimal _W9X = 0;
        /// <summary>
        /// Time slots are plain strings with no parsing or format check, so any text is accepted,
        /// and sorting them sorts as text.
        /// </summary>
        private string _W1S = "";
        private string _W2S = "";
        private string _W3S = "";
        private string _W4S = "";
        private string _W5S = "";
        private string _W6S = "";
        private string _W7S = "";
        private string _W8S = "";
        private string _W9S = "";

        public string SZType
        {
            get { return _SZType; }
            // String comparison is ordinal and by value; moving from the initial empty text to
            // null counts as a change and raises a notice, and so does moving back.
            set { if (_SZType != value) { _SZType = value; PropertyHasChanged("SZType"); } }
        }

        public string BangType
        {
            get { return _BangType; }
            set { if (_BangType != value) { _BangType = value; PropertyHasChanged("BangType"); } }
        }

        /// <summary>
        /// BTName is stored apart from BangType; setting one never updates the other.
        /// </summary>
        public string BTName
        {
            get { return _BTName; }
            set { if (_BTName != value) { _BTName = value; PropertyHasChanged("BTName"); } }
        }

        /// <summary>
        /// 申报人
        /// </summary>
        public string MatReport
        {
            // Like the other text fields, MatReport stores whatever text it is given, with no
            // lookup against any person record.
            get { return _MatReport; }
            set { if (_MatReport != value) { _MatReport = value; PropertyHasChanged("MatReport"); } }
        }

        /// <summary>
        /// 使用部位
        /// </summary>
        public string UsePosition
        {
            get { return _UsePosition; }
            set { if (_UsePosition != value) { _UsePosition = value; PropertyHasChanged("UsePosition"); } }
        }

        /// <summary>
        /// 第1次数量
        /// </summary>
        public decimal W1X
        {
            get { return _W1X; }
            // Decimals compare by value, so setting 2.50 over 2.5 raises no notice and keeps the
            // stored 2.5 with its single decimal place.
            set { if (_W1X != value) { _W1X = value; PropertyHasChanged("W1X"); } }
        }

        /// <summary>
        /// 第2次数量
        /// </summary>
        public decimal W2X
        {
            get { return _W2X; }
            set { if (_W2X != value) { _W2X = value; PropertyHasChanged("W2X"); } }
        }

        /// <summary>
        /// 第3次数量
        /// </summary>
        public decimal W3X
        {
            get { return _W3X; }
            set { if (_W3X != value) { _W3X = value; PropertyHasChanged("W3X"); } }
        }

        /// <summary>
        /// 第4次数量
        /// </summary>
        public decimal W4X
        {
            get { return _W4X; }
            set { if (_W4X != value) { _W4X = value; PropertyHasChanged("W4X"); } }
        }

        /// <summary>
        /// 第5次数量
        /// </summary>
        public decimal W5X
        {
            get { return _W5X; }
            set { if (_W5X != value) { _W5X = value; PropertyHasChanged("W5X"); } }
        }

        /// <summary>
        /// 第6次数量
        /// </summary>
        public decimal W6X
        {
            get { return _W6X; }
            set { if (_W6X != value) { _W6X = value; PropertyHasChanged("W6X"); } }
        }

        /// <summary>
        /// 第7次数量
        /// </summary>
        public decimal W7X
        {
            get { return _W7X; }
            set { if (_W7X != value) { _W7X = value; PropertyHasChanged("W7X"); } }
        }

        /// <summary>
        /// 第8次数量
        /// </summary>
        public decimal W8X
        {
            get { return _W8X; }
            set { if (_W8X != value) { _W8X = value; PropertyHasChanged("W8X"); } }
        }

        /// <summary>
        /// 第9次数量
        /// </summary>
        public decimal W9X
        {
            get { return _W9X; }
            // W9X is the last slot. The slots are separate properties, not an indexed list, so
            // code that walks them must name each of the nine.
            set { if (_W9X != value) { _W9X = value; PropertyHasChanged("W9X"); } }
        }

        /// <summary>
        /// 第1次时间
        /// </summary>
        public string W1S
        {
            get { return _W1S; }
            set { if (_W1S != value) { _W1S = value; PropertyHasChanged("W1S"); } }
        }

        /// <summary>
        /// 第2次时间
        /// </summary>
        public string W2S
        {
            get { return _W2S; }
            set { if (_W2S != value) { _W2S = value; PropertyHasChanged("W2S"); } }
        }

        /// <summary>
        /// 第3次时间
        /// </summary>
        public string W3S
        {
            get { return _W3S; }
            set { if (_W3S != value) { _W3S = value; PropertyHasChanged("W3S"); } }
        }

        /// <summary>
        /// 第4次时间
        /// </summary>
        public string W4S
        {
            get { return _W4S; }
            set { if (_W4S != value) { _W4S = value; PropertyHasChanged("W4S"); } }
        }

        /// <summary>
        /// 第5次时间
        /// </summary>
        public string W5S
        {
            get { return _W5S; }
            set { if (_W5S != value) { _W5S = value; PropertyHasChanged("W5S"); } }
        }

        /// <summary>
        /// 第6次时间
        /// </summary>
        public string W6S
        {
            get { return _W6S; }
            set { if (_W6S != value) { _W6S = value; PropertyHasChanged("W6S"); } }
        }

        /// <summary>
        /// 第7次时间
        /// </summary>
        public string W7S
        {
            get { return _W7S; }
            set { if (_W7S != value) { _W7S = value; PropertyHasChanged("W7S"); } }
        }

        /// <summary>
        /// 第8次时间
        /// </summary>
        public string W8S
        {
            get { return _W8S; }
            set { if (_W8S != value) { _W8S = value; PropertyHasChanged("W8S"); } }
        }

        /// <summary>
        /// 第9次时间
        /// </summary>
        public string W9S
        {
            get { return _W9S; }
            // Each PropertyHasChanged call passes the property's own name as a literal; if a
            // property is renamed, its string must be renamed too, or the notice will name a
            // property that no longer exists.
            set { if (_W9S != value) { _W9S = value; PropertyHasChanged("W9S"); } }
        }
    }
}
