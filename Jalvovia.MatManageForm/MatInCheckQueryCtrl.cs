using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// Result list of material check bills: the grid shows the query object's ResultList.
    /// </summary>
    [ToolboxItem(false)]
    public class MatInCheckQueryCtrl : CustomGridReportListCtrl
    {
        public MatInCheckQueryCtrl()
        {
            CanSelectMonth = false;
            InitForm(typeof(Jalvovia.MatManageBiz.MatInCheckQueryItem));
        }

        public MatInCheckQueryCtrl(object bizObject)
            : base(bizObject)
        {
            CanSelectMonth = false;
            InitForm(typeof(Jalvovia.MatManageBiz.MatInCheckQueryItem));
        }
    }
}
