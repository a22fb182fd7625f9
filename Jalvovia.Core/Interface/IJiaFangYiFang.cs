namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 甲乙方接口
    /// </summary>
    public interface IJiaFangYiFang
    {
        /// <summary>
        /// 甲方项目负责人
        /// </summary>
        string JiaFangPrjManager { get; set; }

        /// <summary>
        /// 甲方联系电话
        /// </summary>
        string JiaFangTel { get; set; }

        /// <summary>
        /// 甲方单位代码
        /// </summary>
        string JiaFangCode { get; set; }

        /// <summary>
        /// 甲方单位标识
        /// </summary>
        string JiaFangID { get; set; }

        /// <summary>
        /// 甲方单位名称
        /// </summary>
        string JiaFangName { get; set; }

        /// <summary>
        /// 甲方联系人
        /// </summary>
        string JiaFangLinkMan { get; set; }

        /// <summary>
        /// 乙方单位代码
        /// </summary>
        string YiFangCode { get; set; }

        /// <summary>
        /// 乙方单位标识
        /// </summary>
        string YiFangID { get; set; }

        /// <summary>
        /// 乙方单位名称
        /// </summary>
        string YiFangName { get; set; }

        /// <summary>
        /// 乙方单位联系电话
        /// </summary>
        string YiFangTel { get; set; }

        /// <summary>
        /// 乙方联系人
        /// </summary>
        string YiFangLinkMan { get; set; }
    }
}
