/*
 * Lets the user pick one contract of a given contract class for the current project in a floating
 * single-select dialog, and can copy that pick onto a business object. GetContractCode builds a
 * typed contract list filtered by project id, wraps it in a dialog, shows it, then casts the
 * dialog back to its generic type to read the current row. GetMContractCode calls it and writes
 * name, code and id onto an IMContractSelect only when a contract came back. Both methods are
 * static and share no state.
 */
using Jalvovia.BizSelect.Contract;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;


namespace Jalvovia.Contract.Form
{
    public class ConCodeSelect
    {           
        /// <summary>
        /// Returns the chosen ContractInfo, or null when the form is not confirmed, the cast yields
        /// null or no row is current. For a conType matched by no case, dlg is still null when
        /// handed to FloatForm.
        /// </summary>
        public static ContractInfo GetContractCode(MContractClass conType, MyContext context, System.Windows.Forms.Control Ower)
        {
            Jalvovia.Dlg.BaseDlg dlg = null;
            // Every list query below is scoped to this project id.
            string prjId = context.CurrPrjInfo.Id;
            YZContractInfos pInfo = null;
            CGContractInfos cgInfo = null;
            CBContractInfos cbInfo = null;
            FBContractInfos fbInfo = null;
            ZLContractInfos zlInfo = null;
            QTContractInfos qtInfo = null;
            switch (conType)
            {
                case MContractClass.YZ_CONTRACT:
                    pInfo = new YZContractInfos();
                    pInfo.PrjId = prjId;
                    // GetListData takes the filter object and returns the list object the dialog
                    // displays, which replaces the filter in pInfo.
                    pInfo = CustomCodeList<YZContractInfos, ContractInfo>.GetListData(pInfo);
                    dlg = new BaseSingleSelectDlg<YZContractInfos, ContractInfo>(pInfo);
                    break;
                case MContractClass.CG_CONTRACT:
                    cgInfo = new CGContractInfos();
                    cgInfo.PrjId = prjId;
                    cgInfo = CustomCodeList<CGContractInfos, ContractInfo>.GetListData(cgInfo);
                    dlg = new BaseSingleSelectDlg<CGContractInfos, ContractInfo>(cgInfo);
                    break;
                case MContractClass.CB_CONTRACT:
                    cbInfo = new CBContractInfos();
                    cbInfo.PrjId = prjId;
                    cbInfo = CustomCodeList<CBContractInfos, ContractInfo>.GetListData(cbInfo);
                    dlg = new BaseSingleSelectDlg<CBContractInfos, ContractInfo>(cbInfo);
                    break;
                // Plain FB_CONTRACT sets no FBType, unlike the two FB variants below.
                case MContractClass.FB_CONTRACT:
                    fbInfo = new FBContractInfos();
                    fbInfo.PrjId = prjId;
                    fbInfo = CustomCodeList<FBContractInfos, ContractInfo>.GetListData(fbInfo);
                    dlg = new BaseSingleSelectDlg<FBContractInfos, ContractInfo>(fbInfo);
                    break;
                case MContractClass.ZL_CONTRACT:
                    zlInfo = new ZLContractInfos();
                    zlInfo.PrjId = prjId;
                    zlInfo = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(zlInfo);
                    dlg = new BaseSingleSelectDlg<ZLContractInfos, ContractInfo>(zlInfo);
                    break;
                case MContractClass.QT_CONTRACT:
                    qtInfo = new QTContractInfos();
                    qtInfo.PrjId = prjId;
                    qtInfo = CustomCodeList<QTContractInfos, ContractInfo>.GetListData(qtInfo);
                    dlg = new BaseSingleSelectDlg<QTContractInfos, ContractInfo>(qtInfo);
                    break;
                // Both FB variants reuse FBContractInfos and differ only in FBType, 0 here and 1
                // for FB_CONTRACT_LW, which narrows the list.
                case MContractClass.FB_CONTRACT_GC:
                    fbInfo = new FBContractInfos();
                    fbInfo.PrjId = prjId;
                    fbInfo.FBType = 0;
                    fbInfo = CustomCodeList<FBContractInfos, ContractInfo>.GetListData(fbInfo);
                    dlg = new BaseSingleSelectDlg<FBContractInfos, ContractInfo>(fbInfo);
                    break;
                case MContractClass.FB_CONTRACT_LW:
                    fbInfo = new FBContractInfos();
                    fbInfo.PrjId = prjId;
                    fbInfo.FBType = 1;
                    fbInfo = CustomCodeList<FBContractInfos, ContractInfo>.GetListData(fbInfo);
                    dlg = new BaseSingleSelectDlg<FBContractInfos, ContractInfo>(fbInfo);
                    break;
            }
            // The dialog is hosted in a FloatForm owned by Ower; Execute returns true only when
            // the user confirms.
            Jalvovia.Dlg.FloatForm frm = new FloatForm(Ower, dlg);
            if (frm.Execute())
            {
                ISelect<ContractInfo> Grd = null;
                // This switch must mirror the first one: the type in each "as" cast has to match
                // the generic type the dialog was built with, or the cast gives null and the
                // method returns null.
                switch (conType)
                {
                    case MContractClass.YZ_CONTRACT:
                        Grd = frm.GridView as BaseSingleSelectDlg<YZContractInfos, ContractInfo>; break;
                    case MContractClass.CG_CONTRACT:
                        Grd = frm.GridView as BaseSingleSelectDlg<CGContractInfos, ContractInfo>; break;
                    case MContractClass.CB_CONTRACT:
                        Grd = frm.GridView as BaseSingleSelectDlg<CBContractInfos, ContractInfo>; break;
                    case MContractClass.FB_CONTRACT:
                        Grd = frm.GridView as BaseSingleSelectDlg<FBContractInfos, ContractInfo>; break;
                    case MContractClass.ZL_CONTRACT:
                        Grd = frm.GridView as BaseSingleSelectDlg<ZLContractInfos, ContractInfo>; break;
                    case MContractClass.QT_CONTRACT:
                        Grd = frm.GridView as BaseSingleSelectDlg<QTContractInfos, ContractInfo>; break;
                    case MContractClass.FB_CONTRACT_GC:
                        Grd = frm.GridView as BaseSingleSelectDlg<FBContractInfos, ContractInfo>; break;
                    case MContractClass.FB_CONTRACT_LW:
                        Grd = frm.GridView as BaseSingleSelectDlg<FBContractInfos, ContractInfo>; break;
                }
                // A confirmed form with no current row still ends in null.
                if (Grd != null && Grd.Current != null)
                {                    
                    return Grd.Current;
                }
            };
            return null;
        }

        /// <summary>
        /// Returns true and fills obj_biz when a contract was picked; on false, obj_biz is left
        /// unchanged.
        /// </summary>
        public static bool GetMContractCode(MContractClass conType, MyContext context, System.Windows.Forms.Control Ower, IMContractSelect obj_biz)
        {
            ContractInfo info = GetContractCode(conType, context, Ower);
            if (info != null)
            {
                // Only name, code and id are copied, into the Con_M fields, so the business object
                // keeps a reference to the contract plus its display values.
                obj_biz.Con_MName = info.Name;
                obj_biz.Con_MCode = info.Code;
                obj_biz.Con_MID = info.Id;
                return true;
            }
            return false;
        }

    }
}
