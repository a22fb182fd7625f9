/*
 * Offers a single-choice list of dictionary codes. The public constructors either query the codes
 * for one dictionary class or take a list the caller has already built. Both then call Rebind so
 * the grid shows the new _list.
 */
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;

namespace Jalvovia.Dlg.BaseInfoDlg
{
    /// <summary>
    /// 系字典单选弹出
    /// </summary>
    public class DictSingleSelectDlg : SimpleSelectDlg<DictCodeSelectList, CodeInfo> 
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        private DictSingleSelectDlg()
        {
            // Only this parameterless constructor sets SelectedOnDoubleClick. The public
            // constructors do not chain to it, so they keep whatever value the base class gives.
            SelectedOnDoubleClick = true;
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="DictClassId">字典类型</param>
        public DictSingleSelectDlg(string DictClassId)
        {
            //实例化字典临时列表
            DictCodeSelectList selectList = new DictCodeSelectList();
            //设置查询条件
            selectList.Id = DictClassId;
            //装载数据
            this._list = CustomCodeList<Jalvovia.BizSelect.BaseInfo.DictCodeSelectList, Jalvovia.BizSelect.BaseInfo.CodeInfo>.GetListData(selectList);
            //重新绑定
            Rebind();
        }

        /// <summary>
        /// 带入参的构造函数，使用传入的字典列表
        /// </summary>
        /// <param name="DictClassId">字典类型</param>
        /// <param name="list">自定义字典列表</param>
        public DictSingleSelectDlg(string DictClassId, DictCodeSelectList list)
        {
            // The caller's list is used as given and no query runs here.
            this._list = list;
            //重新绑定
            Rebind();
        }
    }
}
