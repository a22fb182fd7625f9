/*
 * Shows dictionary entries as a tree: rows under the parent code in MID are loaded into _list,
 * bound, and then fully expanded.
 */
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;
namespace Jalvovia.Dlg.BaseInfoDlg
{
    public class TreeDicSelectDlg:TreeSelectDlg<Jalvovia.BizSelect.BaseInfo.DictionaryInfos,Jalvovia.BizSelect.BaseInfo.DictionaryInfo>
    {
        public TreeDicSelectDlg(string para)
        {
            DictionaryInfos dictinfos = new DictionaryInfos();
            dictinfos.MID = para;
            _list = CustomCodeList<Jalvovia.BizSelect.BaseInfo.DictionaryInfos, Jalvovia.BizSelect.BaseInfo.DictionaryInfo>.GetListData(dictinfos);
            //重新绑定
            Rebind();  
            // This must come after Rebind, so that it expands the nodes built from the new list
            // rather than the old ones.
            treeList1.ExpandAll();
        }
    }
}
