/*
 * Three list forms that only chain to their base constructors, so all querying, layout and
 * behaviour come from the three CorpInstanceQueryListForm variants in Jalvovia.BaseBizForm.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class InstanceListForm : Jalvovia.BaseBizForm.CorpInstanceQueryListForm
    {
        public InstanceListForm() :base()
        { 
        }
    }
    public class InstanceListFormEx : Jalvovia.BaseBizForm.CorpInstanceQueryListFormEx
    {
        public InstanceListFormEx() : base()
        { 
        
        
        }
    }
    public class InstanceListForm_FENVOTOR : Jalvovia.BaseBizForm.CorpInstanceQueryListForm_FENVOTOR
    {
        public InstanceListForm_FENVOTOR()
            : base()
        {


        }
    }
    
}
