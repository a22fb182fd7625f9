using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 一个字典类的字典项
    /// </summary>
    [Serializable()]
    public class DictionaryInfos : TreeTableList<DictionaryInfos, DictionaryInfo>
    {
    }
}
