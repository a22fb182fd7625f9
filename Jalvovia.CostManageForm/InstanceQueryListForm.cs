/*
 * Opens the focused grid record for editing, using the base list form when its XmlPack data
 * carries an XML declaration and otherwise the ActiveX control hosted in InstanceActiveForm. The
 * control gets project, user and function details plus a commit state. It is then handed either
 * the record's XML data or its Id, depending on the function's transfer id and the OS major
 * version. The shortcut-key handler is overridden with an empty body.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;
using Jalvovia.InstancePrjForm;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 工程项目费用计划
    /// </summary>
    public class InstanceQueryListForm : CorpInstanceQueryListForm
    {
        protected override bool DoModify()
        {
            OperatingSystem os = Environment.OSVersion;
            PlatformID pid = os.Platform;
            // The major version decides below whether the control gets XML data or the record Id.
            int v1 = os.Version.Major;
            int v2 = os.Version.Minor;
            string strId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            XmlPack xml = XmlPack.GetXmlPack(strId);
            if (xml.XmlData.IndexOf("?xml") > 0)
                return base.DoModify();
            if (!string.IsNullOrEmpty(strId))
            {
                try
                {
                    InstanceActiveForm ifm = new InstanceActiveForm();
                    ifm.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
                    ifm.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
                    ifm.axInstacneActiveX1.CanModify = false;
                    ifm.axInstacneActiveX1.UserId = ((Jalvovia.Platform.Security.CIdentity)Csla.ApplicationContext.User.Identity).Id;
                    ifm.axInstacneActiveX1.UserName = ((Jalvovia.Platform.Security.CIdentity)Csla.ApplicationContext.User.Identity).Name;
                    ifm.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
                    ifm.axInstacneActiveX1.FunName = Context.CurrFunction.Name;
                    ifm.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);
                    // IsCommited is 0 when editable and the function has no flow, -1 when editable
                    // with flow, and 1 when CanModify is false.
                    if (CanModify() && !Context.CurrFunction.HasFlow)
                    {
                        ifm.axInstacneActiveX1.IsCommited = 0;
                    }
                    else if (CanModify() && Context.CurrFunction.HasFlow)
                    {
                        ifm.axInstacneActiveX1.IsCommited = -1;
                    }
                    else
                    {
                        ifm.axInstacneActiveX1.IsCommited = 1;
                    }
                    ifm.Text = Context.CurrFunction.Name;
                    // XML data is passed only when the first dot of TransferId is at index 2 or
                    // later and the OS major version is at least 6. For example, "Ab.Form" on
                    // major 6 passes XML, while "A.Form" or major 5 passes the Id.
                    if (Context.CurrFunction.TransferId.IndexOf(".") > 1 && v1 >= 6)
                        ifm.axInstacneActiveX1.ModifyInstance(xml.XmlData);
                    else
                        ifm.axInstacneActiveX1.ModifyInstance(strId);
                    // The dialog is modal, so the grid refresh runs after it closes, and true is
                    // returned regardless of what the user did.
                    ifm.ShowDialog();
                    RefreshData();

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 响应快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CorpInstanceQueryListForm_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
