using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 合同交底的编辑项：主合同、交底日期与人员，以及逐项交底内容
    /// </summary>
    internal static class ExplanationLayout
    {
        /// <summary>
        /// Lays out the editors of a contract explanation on parent and returns the next free y, so
        /// the caller can size the container.
        /// </summary>
        public static int Build(Control parent, BindingSource source, ButtonPressedEventHandler pickMContract)
        {
            int y = 15, x2 = 330;
            EditLayout.Button(parent, source, "Con_MCode", "主合同编号*", 10, y, 150, pickMContract);
            EditLayout.Text(parent, source, "Con_MName", "主合同名称", x2, y, 300).Properties.ReadOnly = true;
            y += EditLayout.RowHeight;
            EditLayout.Text(parent, source, "Code", "交底编号", 10, y, 150);
            EditLayout.Date(parent, source, "Expn_Date", "交底日期", x2, y);
            y += EditLayout.RowHeight;
            EditLayout.Text(parent, source, "Con_ExpnPPL", "交底人", 10, y, 150);
            EditLayout.Text(parent, source, "Con_RecordPPL", "记录人", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(parent, source, "Con_AttendPPL", "参加人员", 10, y, 540);
            y += EditLayout.RowHeight;
            EditLayout.Text(parent, source, "Con_PrjAddr", "工程地点", 10, y, 540);
            y += EditLayout.RowHeight;
            // Each pair is a bound property name and its caption, and each becomes a 38-pixel
            // memo.
            string[,] items = {
                { "Con_Compose", "合同组成" }, { "Con_LawPerperty", "法律性质" }, { "Con_Scope", "承包范围" },
                { "Con_PriceCompose", "价款组成" }, { "Con_SecondPrice", "二次报价" }, { "Con_MaterialServe", "材料供应" },
                { "Con_PrjTerm", "工期" }, { "Con_Qulity", "质量" }, { "Con_SafetyQulity", "安全文明" },
                { "Con_PayCertified", "计量支付" }, { "Con_ModifyClaims", "变更索赔" }, { "Memo", "备注" } };
            for (int i = 0; i < items.GetLength(0); i++)
            {
                EditLayout.Memo(parent, source, items[i, 0], items[i, 1], 10, y, 540, 38);
                // With a 44-pixel step, the twelve memos start at y 155 and the method returns
                // 683.
                y += 44;
            }
            return y;
        }
    }
}
