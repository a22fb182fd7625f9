/*
 * Two enums whose members carry EnumInfo display texts, read by EnumInfoAttribute.GetTextList to
 * build pick lists; the evaluation conclusion uses -1 for the blacklist, 0 for fail and 1 for
 * pass.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 基础信息用到的枚举
    /// </summary>
    public class EnumClass
    {
        /// <summary>
        /// 分包类型
        /// </summary>
        public enum FenBaoType
        {
            [EnumInfo("专业分包")]
            Professional = 0,
            [EnumInfo("劳务分包")]
            Labour = 1
        }

        /// <summary>
        /// 分包商评价结论
        /// </summary>
        public enum SubContratorConclusion
        {
            [EnumInfo("合格")]
            OK = 1,
            [EnumInfo("不合格")]
            NoOK = 0,
            [EnumInfo("黑名单")]
            BlackList = -1
        }
    }
}
