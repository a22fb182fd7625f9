/*
 * Maps a dictionary item onto table DSYS_Data_DictInfo as a tree item with two extra values, MID
 * and ZJCode. The base class reaches these values only through the GroupValue and LastValue
 * overrides. Both setters call PropertyHasChanged only when the value really changes.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 字典项
    /// </summary>
    [Serializable()]
    public class FoundationDicBiz : TreeTableItem<FoundationDicBiz>
    {
        private string _MID = "";

        public string MID
        {
            get { return _MID; }
            set
            {
                if (_MID != value)
                {
                    _MID = value;
                    PropertyHasChanged("MID");
                }
            }
        }

        private string _ZJCode = "";

        [PropertyBind("助记码", 80, true, 2)]
        public string ZJCode
        {
            get { return _ZJCode; }
            set
            {
                if (_ZJCode != value)
                {
                    _ZJCode = value;
                    PropertyHasChanged("ZJCode");
                }
            }
        }

        protected override string TableName
        {
            get { return "DSYS_Data_DictInfo"; }
        }

        protected override string[] Columns
        {
            get { return new string[] { "DI_ID", "DI_Code", "DI_Name", "DI_WBS", "DI_PWBS", "DI_DCID", "DI_ZJCode" }; }
        }

        /// <summary>
        /// GroupValue and LastValue go through the MID and ZJCode setters, so values set by the
        /// base class still raise PropertyHasChanged. DictionaryInfo maps the same table but
        /// overrides only LastValue.
        /// </summary>
        protected override string GroupValue
        {
            get { return MID; }
            set { MID = value; }
        }

        protected override string LastValue
        {
            get { return ZJCode; }
            set { ZJCode = value; }
        }
    }
}
