namespace Jalvovia.Core
{
    /// <summary>
    /// 分页器接口
    /// </summary>
    public interface IPager
    {
        /// <summary>
        /// 分页索引,or current page
        /// </summary>
        int PageIndex { get;set;}

        /// <summary>
        /// 分页大小,每页记录数
        /// </summary>
        int PageSize { get;set;}
        
        /// <summary>
        /// 总记录数
        /// </summary>
        int TotalCount { get;set;}

        /// <summary>
        /// 分页check的表名
        /// </summary>
        string TableName { get;set;}

        /// <summary>
        /// 表结构("表名:表别名")
        /// </summary>
        string TabFiles { get;set;}

        /// <summary>
        /// 查询字段
        /// </summary>
        string QueryStr { get;set;}

        /// <summary>
        /// 排序条件
        /// </summary>
        string OrderStr { get;set;}

        /// <summary>
        /// 条件
        /// </summary>
        string WhereStr { get;set;}
    }
}
