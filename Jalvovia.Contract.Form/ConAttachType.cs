namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// Numbering starts at 1, so 0 is no member and ConProtocol is 7. Keep the order if these
    /// values are stored.
    /// </summary>
    public  enum ConAttachType
    {
        /// <summary>
        /// 评审之后的变更合同附件
        /// </summary>
        ConModify = 1,
        /// <summary>
        /// 评审之前的澄清文件附件
        /// </summary>
        ConExplain,
        /// <summary>
        /// 评审附件
        /// </summary>
        ConReview,
        /// <summary>
        /// 索赔附件
        /// </summary>
        ConClaims,
        /// <summary>
        /// 付款附件
        /// </summary>
        ConPayMoney,
        /// <summary>
        /// 授权书四证附件
        /// </summary>
        ConCertificate,
        /// <summary>
        /// 第一次附件
        /// </summary>
        ConProtocol

    }
}
