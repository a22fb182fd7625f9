using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 自定义模板目录树
    /// </summary>
    [Serializable()]
    public class CustomTemplateList : TreeTableList<CustomTemplateList, CustomTemplateItem>
    {
    }
}
