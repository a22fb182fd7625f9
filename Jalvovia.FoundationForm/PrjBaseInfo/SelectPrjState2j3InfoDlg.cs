/*
 * Single-selection dialog over the list from PrjState2j3InfoList.GetListData, with Current
 * narrowed to PrjState2j3InfoBiz.
 */
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm.PrjBaseInfo
{
    /// <summary>
    /// 项目状态选择对话框：列出一级与二级项目状态，Current 为所选节点
    /// </summary>
    public class SelectPrjState2j3InfoDlg : BaseSingleSelectDlg<PrjState2j3InfoList, PrjState2j3InfoBiz>
    {
        public SelectPrjState2j3InfoDlg()
            : base(PrjState2j3InfoList.GetListData())
        {
        }

        public new PrjState2j3InfoBiz Current
        {
            // Gives null when the base selection is not a PrjState2j3InfoBiz.
            get { return base.Current as PrjState2j3InfoBiz; }
        }
    }
}
