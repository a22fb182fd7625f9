/*
 * Loads the base dialog's selection list at construction: the same text goes into both Code and
 * Name of a RegisterInfos criteria object along with sign, and RegisterInfos.GetListData fills
 * _list from it.
 */
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;
using System.Windows.Forms;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 选择其他工程概况
    /// </summary>
    public class SelectRegisterDlg : SimpleSelectDlg<RegisterInfos, RegisterInfo>
    {
        /// <param name="para">规格型号</param>
        /// <param name="sign">存储类型0为原材料其余为设备</param>
        public SelectRegisterDlg(string para,int sign)
        {
            RegisterInfos cm = new RegisterInfos();
            cm.Code = para;
            cm.Name = para;
            cm.Sign = sign;
            _list = RegisterInfos.GetListData(cm);

        }

    }
}
