/*
 * Opens a list form from inside another list the same way the main program opens its function
 * windows. Show hands the caller's context to the form and makes it an MDI child next to the owner
 * when it can. It refreshes and shows the form only after initialisation succeeds. ShowAttachList
 * creates an attachment list form through reflection and sets its filter before passing it to
 * Show.
 */
using System.Windows.Forms;
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 从台账打开另一个台账窗口：与主程序打开功能窗口相同(上下文、MDI 子窗口、InitForm、InitData、Show)
    /// </summary>
    internal static class ContractListWindow
    {
        public static void Show(Jalvovia.BaseForm.BaseModifyForm form, MyContext context, Control owner)
        {
            form.Context = context;
            System.Windows.Forms.Form ownerForm = owner == null ? null : owner.FindForm();
            if (ownerForm != null)
                form.MdiParent = ownerForm.IsMdiContainer ? ownerForm : ownerForm.MdiParent;
            // Because of &&, InitData runs only after InitForm returns true. If either one fails,
            // the form is neither refreshed nor shown.
            if (form.InitForm() && form.InitData())
            {
                form.RefreshData();
                form.Show();
            }
        }

        /// <summary>
        /// 合同附件台账：isPrj 为真时 id 是项目标识，列项目内这类合同的附件；否则 id 是合同标识，只列该合同的附件
        /// </summary>
        public static void ShowAttachList<K, C>(MContractClass conType, string id, bool isPrj, MyContext context, Control owner)
            where K : ConAttachListForm<C>
            where C : ConAttachListBiz<C>
        {
            // K needs a public constructor that takes an MContractClass, or CreateInstance throws.
            K form = (K)System.Activator.CreateInstance(typeof(K), conType);
            C biz = form.EditBizObject;
            // The filter is set before Show so that it is already in place when InitData and
            // RefreshData run.
            if (isPrj)
                biz.PrjId = id;
            else
                biz.ConID = id;
            Show(form, context, owner);
        }
    }
}
