/*
 * Tree list input control for actual cost subjects where only rows coded 三, 四, 五 and 六 can be
 * edited; their code and name are drawn in orange-red, and every cell of any other row is drawn
 * gray.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraTreeList;
using Jalvovia.CostAndPreBalanceBiz;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Jalvovia.Core;

namespace  Jalvovia.CostAndPreBalanceForm.UserControl
{
    public class RealCostInputCtrl_2j1 : RealCostInputCtl
    {
        public RealCostInputCtrl_2j1()
        { 
        }
       
        public override void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        { 
            // Looks up the subject by using the node's Id as an index into CostInputList; for the
            // four editable codes only the Code and Name cells are custom drawn, and their other
            // cells keep the default drawing.
            RealCostSubjectInput item = (BizObject as RealCostInputBiz).CostInputList[e.Node.Id];
            if (item.Code == "三" || item.Code == "四" || item.Code == "五" || item.Code == "六")
            {
                if (e.Column.FieldName == "Code" || e.Column.FieldName == "Name")
                {
                    Brush brush = Brushes.OrangeRed; 
                    Rectangle r = e.Bounds;
                    e.Appearance.DrawString(e.Cache, e.CellText, r, brush);
                    e.Handled = true;
                }
            }
            else
            { 
                //这里的Gray是灰色
                Brush brush = Brushes.Gray; 
                Rectangle r = e.Bounds;
                e.Appearance.DrawString(e.Cache, e.CellText, r, brush);
                e.Handled = true;
            }
        }
        public override void treeList1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Decides from the first selected node, not from the cell being edited, whether an
            // editor may open.
            RealCostSubjectInput item = (BizObject as RealCostInputBiz).CostInputList[this.CostInput.treeList1.Selection[0].Id];
         
            if (item.Code == "三" || item.Code == "四" || item.Code == "五" || item.Code == "六")
            {
                e.Cancel = false;
            }else
                e.Cancel = true;
         
        }
    }
}
