/*
 * Deletes or edits the focused grid row's record, sending some records to the base list form and
 * handling the rest through an ActiveX control hosted in InstanceActiveForm. Both methods read the
 * row's Id, load its XmlPack, and use the base behaviour when the pack's data holds an XML
 * declaration. Otherwise they fill the control with the current project, user and function, then
 * call its delete or modify method and refresh the grid.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.InstancePrjForm;
using Jalvovia.Core;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 工程项目费用计划(流程)
    /// </summary>
    public class InstanceQueryListFlowForm : CorpFlowInstanceQueryListForm
    {
        protected override bool DoDelete()
        {
            // The focused row's Id column is the key for both the XmlPack lookup and the control
            // call.
            string strId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            XmlPack xml = XmlPack.GetXmlPack(strId);
            // Data such as "<?xml ..." gives index 1, so the base delete runs; an index of 0 or -1
            // falls through to the control.
            if (xml.XmlData.IndexOf("?xml") > 0)
                return base.DoDelete();
            try
            {
                if (CanDel())
                {
                    // The form is never shown here; it only hosts the control that performs the
                    // delete.
                    InstanceActiveForm ifm = new InstanceActiveForm();
                    ifm.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
                    ifm.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
                    ifm.axInstacneActiveX1.CanModify = false;
                    ifm.axInstacneActiveX1.ReadOnly = false;
                    ifm.axInstacneActiveX1.UserId = ((Jalvovia.Platform.Security.CIdentity)Csla.ApplicationContext.User.Identity).Id;
                    ifm.axInstacneActiveX1.UserName = ((Jalvovia.Platform.Security.CIdentity)Csla.ApplicationContext.User.Identity).Name;
                    ifm.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
                    ifm.axInstacneActiveX1.FunName = Context.CurrFunction.Name;
                    // Keeps the text after the last dot, e.g. "A.B.CostForm" gives "CostForm";
                    // with no dot, LastIndexOf is -1 and the whole id is kept.
                    ifm.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);
                    ifm.Text = Context.CurrFunction.Name;
                    // Only a return of 1 counts as success and refreshes the grid; any other value
                    // leaves the grid unchanged and reports false.
                    if (ifm.axInstacneActiveX1.DeleteInstance(strId) == 1)
                    {
                        RefreshData();
                        return true;
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception while building or calling the control is reported as false.
                return false;
            }
        }
        protected override bool DoModify()
        {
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
                    // 0 means editable without flow, -1 editable with flow, and 1 when CanModify
                    // is false.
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
                    ifm.axInstacneActiveX1.ModifyInstance(strId);
                    // The dialog is modal, so the refresh runs only after the user closes it, and
                    // true is returned whatever happened in the dialog.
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
    }
}
