/*
 * Plain serializable holder for one forwarding of a drawing; the two string setters turn null into
 * an empty string, so SendUnit and Receiver never return null, while SendDate stays nullable for
 * an unknown date.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 图纸的一条转发记录：转发单位、日期、份数、签收人
    /// </summary>
    [Serializable]
    public class DrawingSendRecord
    {
        private string _SendUnit = "";
        private DateTime? _SendDate;
        private int _SendCount;
        private string _Receiver = "";

        public string SendUnit { get { return _SendUnit; } set { _SendUnit = value ?? ""; } }
        public DateTime? SendDate { get { return _SendDate; } set { _SendDate = value; } }
        public int SendCount { get { return _SendCount; } set { _SendCount = value; } }
        public string Receiver { get { return _Receiver; } set { _Receiver = value ?? ""; } }
    }
}
