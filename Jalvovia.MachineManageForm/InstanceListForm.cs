/*
 * Declares three list forms over instance queries: InstanceListForm adds nothing to its corporate
 * base, while the two self-instance forms differ from each other only in the caption they give the
 * name column.
 */
using Jalvovia.Core;
using Jalvovia.MachineManageBiz;
using Jalvovia.Core.Interface;
using Jalvovia.MachineManageForm.Dlg;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;

namespace Jalvovia.MachineManageForm
{
    public class InstanceListForm : CorpInstanceQueryListForm
    {
        public InstanceListForm()
            : base()
        {
            
        }
    }

    public class SelfInstanceListForm1 : SelfInstanceQueryListForm
    {
        public SelfInstanceListForm1():base()
        {
            // Runs after the base constructor, so this caption replaces whatever caption the base
            // gave colName.
            colName.Caption = "电子设备名称";
        }
    }

    public class SelfInstanceListForm2 : SelfInstanceQueryListForm
    {
        public SelfInstanceListForm2()
            : base()
        {
            colName.Caption = "无形资产名称";
          
        }
    }
}
