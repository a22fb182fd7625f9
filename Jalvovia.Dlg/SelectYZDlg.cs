/*
 * Offers a simple pick list of YZInfo rows, filtered by the project ID in para and the sign value,
 * loaded through CustomCodeList.GetListData.
 */
using Jalvovia.Core;
using Jalvovia.BizSelect.BaseInfo;

namespace Jalvovia.Dlg
{
    public class SelectYZDlg:SimpleSelectDlg<Jalvovia.BizSelect.BaseInfo.YZInfos,Jalvovia.BizSelect.BaseInfo.YZInfo>
    {
        public SelectYZDlg(string para,int sign)
        {
            YZInfos yzifs = new YZInfos();
            yzifs.PrjID = para;
            yzifs.sign = sign;
            _list = CustomCodeList<Jalvovia.BizSelect.BaseInfo.YZInfos, Jalvovia.BizSelect.BaseInfo.YZInfo>.GetListData(yzifs);
        }
    }
}
