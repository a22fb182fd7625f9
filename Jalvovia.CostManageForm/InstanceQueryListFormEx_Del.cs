/*
 * Edits the focused grid record in the same way as InstanceQueryListForm. Records whose XmlPack
 * data contains an XML declaration go to the base form, and others go to the ActiveX control in
 * InstanceActiveForm. The control is given project, user, function and commit state, then either
 * the XML data or the Id. The grid is refreshed after the modal dialog closes.
 */
using System;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.InstancePrjForm;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 货款性收入台帐
    /// </summary>
    public class InstanceQueryListFormEx_Del : CorpInstanceQueryListForm
    {
        protected override bool DoModify()
        {
            OperatingSystem os = Environment.OSVersion;
            PlatformID pid = os.Platform;
            int v1 = os.Version.Major;
            int v2 = os.Version.Minor;

            string strId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            XmlPack xml = XmlPack.GetXmlPack(strId);
            // An index above 0, as with data starting "<?xml", uses the base edit; 0 or -1
            // continues here.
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
                    // Takes the text after the last dot of TransferId, or the whole id when there
                    // is no dot.
                    ifm.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);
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
                    // OS major version 6 or later together with the first dot at index 2 or beyond
                    // sends the XML data; any other case sends the Id.
                    if (Context.CurrFunction.TransferId.IndexOf(".") > 1 && v1 >= 6)
                        ifm.axInstacneActiveX1.ModifyInstance(xml.XmlData);
                    else
                        ifm.axInstacneActiveX1.ModifyInstance(strId);
                    ifm.ShowDialog();
                    RefreshData();

                    return true;
                }
                catch (Exception)
                {
                    // Any exception from the control or the dialog becomes a false result.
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
