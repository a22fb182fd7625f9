/*
 * Lets the user pick a main contract of a given class from the current project. GetContractCode
 * builds the matching list type, loads it filtered by the project ID, and shows it in a
 * single-select grid inside a FloatForm. If the user confirms, it casts the grid back to the same
 * closed generic type and returns the selected row. GetMContractCode wraps this and copies the
 * chosen contract's name, code and ID onto a business object that implements IMContractSelect.
 */
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.Core.Interface;

namespace Jalvovia.Contract.Form.SCSM
{
    using Jalvovia.Contract.SCSM;
    public class ConCodeSelect
    {
        /// <summary>
        /// 获取主合同的 合同编码
        /// </summary>
        /// <param name="conType"></param>
        /// <param name="context"></param>
        /// <param name="Ower"></param>
        /// <returns></returns>
        public static ContractInfo GetContractCode(MContractClass conType, MyContext context, Control Ower)
        {
            // This stays null for any contract class outside the six listed cases, and is passed
            // to FloatForm unchanged in that case.
            BaseDlg dlg = null;
            // The current project's ID is the only filter placed on each contract list, so only
            // contracts of that project are offered.
            string deptId = context.CurrPrjInfo.Id;
            switch (conType)
            {
                case MContractClass.YZ_CONTRACT:
                    YZContractInfos _YZConInfoList = new YZContractInfos();
                    _YZConInfoList.PrjId = deptId;
                    // GetListData returns the filled list, which replaces the empty query object
                    // that carried PrjId.
                    _YZConInfoList = CustomCodeList<YZContractInfos, ContractInfo>.GetListData(_YZConInfoList);
                    dlg = new BaseSingleSelectDlg<YZContractInfos, ContractInfo>(_YZConInfoList);
                    break;
                case MContractClass.CG_CONTRACT:
                    CGContractInfos _CGConInfoList = new CGContractInfos();
                    _CGConInfoList.PrjId = deptId;
                    _CGConInfoList = CustomCodeList<CGContractInfos, ContractInfo>.GetListData(_CGConInfoList);
                    dlg = new BaseSingleSelectDlg<CGContractInfos, ContractInfo>(_CGConInfoList);
                    break;
                case MContractClass.CB_CONTRACT:
                    CBContractInfos _CBConInfoList = new CBContractInfos();
                    _CBConInfoList.PrjId = deptId;
                    _CBConInfoList = CustomCodeList<CBContractInfos, ContractInfo>.GetListData(_CBConInfoList);
                    dlg = new BaseSingleSelectDlg<CBContractInfos, ContractInfo>(_CBConInfoList);
                    break;
                case MContractClass.FB_CONTRACT:
                    FBContractInfos _FBConInfoList = new FBContractInfos();
                    _FBConInfoList.PrjId = deptId;
                    _FBConInfoList = CustomCodeList<FBContractInfos, ContractInfo>.GetListData(_FBConInfoList);
                    dlg = new BaseSingleSelectDlg<FBContractInfos, ContractInfo>(_FBConInfoList);
                    break;
                case MContractClass.ZL_CONTRACT:
                    ZLContractInfos _ZLConInfoList = new ZLContractInfos();
                    _ZLConInfoList.PrjId = deptId;
                    _ZLConInfoList = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(_ZLConInfoList);
                    dlg = new BaseSingleSelectDlg<ZLContractInfos, ContractInfo>(_ZLConInfoList);
                    break;
                case MContractClass.QT_CONTRACT:
                    QTContractInfos _QTConInfoList = new QTContractInfos();
                    _QTConInfoList.PrjId = deptId;
                    _QTConInfoList = CustomCodeList<QTContractInfos, ContractInfo>.GetListData(_QTConInfoList);
                    dlg = new BaseSingleSelectDlg<QTContractInfos, ContractInfo>(_QTConInfoList);
                    break;
            }
            // FloatForm shows the selection grid owned by Ower, and Execute returns true only when
            // the user confirms a choice.
            FloatForm form = new FloatForm(Ower, dlg);
            if (form.Execute())
            {
                ISelect<ContractInfo> gridView = null;
                // The cast must name the same list type that the first switch created; with as,
                // any mismatch gives null, and the method then returns null.
                switch (conType)
                {
                    case MContractClass.YZ_CONTRACT:
                        gridView = form.GridView as BaseSingleSelectDlg<YZContractInfos, ContractInfo>;
                        break;
                    case MContractClass.CG_CONTRACT:
                        gridView = form.GridView as BaseSingleSelectDlg<CGContractInfos, ContractInfo>;
                        break;
                    case MContractClass.CB_CONTRACT:
                        gridView = form.GridView as BaseSingleSelectDlg<CBContractInfos, ContractInfo>;
                        break;
                    case MContractClass.FB_CONTRACT:
                        gridView = form.GridView as BaseSingleSelectDlg<FBContractInfos, ContractInfo>;
                        break;
                    case MContractClass.ZL_CONTRACT:
                        gridView = form.GridView as BaseSingleSelectDlg<ZLContractInfos, ContractInfo>;
                        break;
                    case MContractClass.QT_CONTRACT:
                        gridView = form.GridView as BaseSingleSelectDlg<QTContractInfos, ContractInfo>;
                        break;
                }
                // A confirmed dialog with no current row still counts as no selection, so null is
                // returned.
                if (gridView != null && gridView.Current != null)
                {
                    return gridView.Current;
                }
            }
            return null;
        }

        /// <summary>
        /// 判断 [主合同] 查看编码合同
        /// </summary>
        /// <param name="conType"></param>
        /// <param name="context"></param>
        /// <param name="Ower"></param>
        /// <param name="obj_biz"></param>
        /// <returns></returns>
        public static bool GetMContractCode(MContractClass conType, MyContext context, Control Ower, IMContractSelect obj_biz)
        {
            // Reuses the selection dialog. A null result means the user cancelled or nothing was
            // selected.
            ContractInfo conInfo = ConCodeSelect.GetContractCode(conType, context, Ower);

            if (conInfo != null)
            {
                // All three fields are set together, so the name, code and ID on obj_biz always
                // describe the same contract. On false, obj_biz is not touched.
                obj_biz.Con_MName = conInfo.Name;
                obj_biz.Con_MCode = conInfo.Code;
                obj_biz.Con_MID = conInfo.Id;
                return true;
            }
            else
                return false;
        }

      

    }
}
