/*
 * Offers a simple pick list of dictionary entries: the constructor puts the caller's string into
 * MID and loads the matching DictionaryInfo rows into _list through CustomCodeList.GetListData.
 */
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;
namespace Jalvovia.Dlg.BaseInfoDlg
{
    public class CustomDicSelectDlg:SimpleSelectDlg<Jalvovia.BizSelect.BaseInfo.DictionaryInfos,Jalvovia.BizSelect.BaseInfo.DictionaryInfo>
    {
        public CustomDicSelectDlg(string  para)
        {
            DictionaryInfos dictinfos = new DictionaryInfos();
            dictinfos.MID = para;
            _list = CustomCodeList<Jalvovia.BizSelect.BaseInfo.DictionaryInfos, Jalvovia.BizSelect.BaseInfo.DictionaryInfo>.GetListData(dictinfos);
        }
    }
}
