/*
 * Extends the monthly material class account query so that clicking a class hyperlink opens a
 * detail pop-up. The focused row's class code, with this query's period and project id, sets up a
 * detail query. That query is executed and bound before the dialog opens beside the clicked
 * control.
 */
using Jalvovia.MatManageBiz.WELNOVEL.Query;
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    public class MatMonthClassAccountQueryCtrlEx : MatMonthClassAccountQueryCtrl
    {
        public MatMonthClassAccountQueryCtrlEx(object bizObject)
            : base(bizObject)
        { }

        /// <summary>
        /// 超链接点击事件
        /// </summary>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Takes the class code from the focused row, so the detail view follows the row being
            // clicked.
            string strClassCode = (String)bandedGridView1.GetRowCellValue(bandedGridView1.FocusedRowHandle, "MatClassCode");
            MatMonthBalanceDetailQueryBizEx MatMonthBalanceDetailQueryBiz = new MatMonthBalanceDetailQueryBizEx();
            MatMonthBalanceDetailQueryBiz.Filter = strClassCode;                                        //库存物资大类
            MatMonthBalanceDetailQueryBiz.Period = (this.BizObject as MatMonthClassAccountQueryBiz).Period.Clone(); //查询期
            MatMonthBalanceDetailQueryCtrlEx matMonthBalanceDetailQueryCtrlEx = new MatMonthBalanceDetailQueryCtrlEx(MatMonthBalanceDetailQueryBiz);
            (matMonthBalanceDetailQueryCtrlEx.BizObject as IPrj).PrjId = (this.BizObject as IPrj).PrjId;
            (matMonthBalanceDetailQueryCtrlEx.BizObject as IExecute).Execute();                         //物资大类查询数据
            // Comes after Execute so the grid shows the newly queried rows.
            matMonthBalanceDetailQueryCtrlEx.Rebind();                                                  //重新绑定数据源到GridControl
            TraceFloatForm.ShowTraceDialogForm(matMonthBalanceDetailQueryCtrlEx, (sender as System.Windows.Forms.Control), "物资库存明细表"); //弹出查询明细对话框
        }

    }
}
