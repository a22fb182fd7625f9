using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// WBS模板目录树
    /// </summary>
    [Serializable()]
    public class DictionaryDirInfos : TreeTableList<DictionaryDirInfos, DictionaryDirInfo>
    {
    }
}
