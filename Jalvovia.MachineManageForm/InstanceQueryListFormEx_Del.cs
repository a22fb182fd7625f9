/*
 * Overrides the list's modify action: it takes the Id of the focused grid row, loads its XmlPack
 * and either hands off to the base modify or opens an InstanceActiveForm whose ActiveX control is
 * filled with project, user and function context. The grid is refreshed once that modal dialog
 * closes.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.MachineManageBiz;
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Platform.Security;
using Jalvovia.InstancePrjForm;
using Csla.Data;
using Csla;

namespace Jalvovia.MachineManageForm
{
    public class InstanceQueryListFormEx_Del : CorpInstanceQueryListForm
    {
        protected override bool DoModify()
        {
            // Only the major version is used later, where it helps decide whether the control gets
            // the XML text or the instance Id.
            OperatingSystem os = System.Environment.OSVersion;
            PlatformID pid = os.Platform;
            int majorVersionNumber = os.Version.Major;
            int minorVersionNumber = os.Version.Minor;

            // A null or empty Id in the focused row stops here with false, before any XmlPack is
            // loaded.
            string ProcInstId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            if (String.IsNullOrEmpty(ProcInstId))
                return false;
            XmlPack xmlPack = XmlPack.GetXmlPack(ProcInstId);

            // The test needs a match after position 0: data starting "<?xml" gives index 1 and
            // takes the base path, while a match at 0 or no match gives 0 or -1 and falls through.
            if (xmlPack.XmlData.IndexOf("?xml") > 0)
            {
                return base.DoModify();
            }


            if (!String.IsNullOrEmpty(ProcInstId))
            {
                try
                {

                    InstanceActiveForm dlgActivie = new InstanceActiveForm();
                    dlgActivie.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
                    dlgActivie.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
                    dlgActivie.axInstacneActiveX1.CanModify = false;
                    dlgActivie.axInstacneActiveX1.UserId = ((Csla.ApplicationContext.User.Identity) as CIdentity).Id;
                    dlgActivie.axInstacneActiveX1.UserName = ((Csla.ApplicationContext.User.Identity) as CIdentity).Name;
                    dlgActivie.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
                    dlgActivie.axInstacneActiveX1.FunName = Context.CurrFunction.Name;
                    // Takes the text after the last dot, so "A.B.Form1" gives "Form1"; with no
                    // dot, LastIndexOf returns -1 and the whole TransferId is kept.
                    dlgActivie.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);
                    // IsCommited is 0 if the user can modify and the function has no flow, -1 if
                    // they can modify and it has a flow, and 1 if they cannot modify.
                    if (CanModify() && !Context.CurrFunction.HasFlow)
                        dlgActivie.axInstacneActiveX1.IsCommited = 0;
                    else if (CanModify() && Context.CurrFunction.HasFlow)
                        dlgActivie.axInstacneActiveX1.IsCommited = -1;
                    else
                        dlgActivie.axInstacneActiveX1.IsCommited = 1;

                    dlgActivie.Text = Context.CurrFunction.Name;
                    // The dot must sit past index 1 and the OS major version must be at least 6
                    // for the XML to be passed; otherwise the control gets the Id.
                    if (Context.CurrFunction.TransferId.IndexOf(".") > 1 && majorVersionNumber >= 6)
                        dlgActivie.axInstacneActiveX1.ModifyInstance(xmlPack.XmlData);
                    else
                        dlgActivie.axInstacneActiveX1.ModifyInstance(ProcInstId);
                    dlgActivie.ShowDialog();
                    // Runs only after the modal dialog closes, so the grid shows any changes it
                    // made.
                    this.RefreshData();
                    return true;
                }
                catch (Exception)
                {
                    // Any failure while setting up or showing the dialog, including a null from
                    // the CIdentity cast, returns false and skips the refresh.
                    return false;
                }
            }
            return false;
        }
    }
}
