/*
 * Maps a dictionary item onto the same table and columns as FoundationDicBiz, DSYS_Data_DictInfo,
 * but adds only JMCode. The LastValue override passes the base class through the JMCode setter, so
 * changes still raise PropertyHasChanged. GroupValue is not overridden here.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 字典类(PrjID 为字典类 Id)下的一个字典项
    /// </summary>
    [Serializable()]
    public class DictionaryInfo : TreeTableItem<DictionaryInfo>
    {
        private string _JMCode = "";

        [PropertyBind("简码", 80, true, 2)]
        public string JMCode
        {
            get { return _JMCode; }
            set
            {
                if (_JMCode != value)
                {
                    _JMCode = value;
                    PropertyHasChanged("JMCode");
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

        protected override string LastValue
        {
            get { return JMCode; }
            set { JMCode = value; }
        }
    }
}
