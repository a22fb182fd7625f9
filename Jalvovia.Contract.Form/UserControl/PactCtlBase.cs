/*
 * Editor for a supplement agreement. A master-contract picker sits on top and an inner contract
 * editor fills the rest, and both edit the same business object. The BizObject and Context setters
 * forward their values to the inner control. ApplyEdit applies the inner control first. The
 * picker, limited to the given contract class, fills Con_MCode and Con_MName on the object and
 * then refreshes the bindings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 补充协议：上面选主合同(编号、名称)，下面是该类合同的编辑控件，两者编辑同一个业务对象
    /// </summary>
    [ToolboxItem(false)]
    public class PactCtlBase : BaseDetailModifyCtrl
    {
        private readonly BaseDetailModifyCtrl contractCtl;
        private readonly MContractClass contractClass;

        public PactCtlBase(BaseDetailModifyCtrl contractCtl, MContractClass contractClass, Type bizType)
        {
            this.contractCtl = contractCtl;
            this.contractClass = contractClass;
            // The bindingSource is bound to the business type, so fields bind by name before an
            // object exists.
            this.bindingSource.DataSource = bizType;
            Panel head = new Panel();
            head.Dock = DockStyle.Top;
            head.Height = 40;
            EditLayout.Button(head, bindingSource, "Con_MCode", "主合同编号*", 10, 10, 150, Edit_MContractCode_ButtonClick);
            // The master contract name is read-only; it only changes through the code picker.
            EditLayout.Text(head, bindingSource, "Con_MName", "主合同名称", 330, 10, 300).Properties.ReadOnly = true;
            contractCtl.Dock = DockStyle.Fill;
            // The Fill control is added before the Top panel so the panel docks first and the
            // inner editor takes the rest.
            this.Controls.Add(contractCtl);
            this.Controls.Add(head);
            // The width is the inner editor's width but at least 720; the height is the inner
            // editor's height plus the 40-pixel header.
            this.Size = new System.Drawing.Size(Math.Max(contractCtl.Width, 720), contractCtl.Height + head.Height);
        }

        public override object BizObject
        {
            get { return base.BizObject; }
            set
            {
                // The reference check skips forwarding and Rebind when the same object is assigned
                // again.
                if (!Object.ReferenceEquals(base.BizObject, value))
                {
                    base.BizObject = value;
                    contractCtl.BizObject = value;
                    // The inner control is rebound after receiving the object so its fields show
                    // the new values.
                    contractCtl.Rebind();
                }
            }
        }

        public override MyContext Context
        {
            get { return base.Context; }
            set
            {
                base.Context = value;
                contractCtl.Context = value;
            }
        }

        public override void ApplyEdit()
        {
            // The inner editor applies its pending edits first, so the shared object is complete
            // when the base applies its own.
            contractCtl.ApplyEdit();
            base.ApplyEdit();
        }

        private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Bindings are refreshed only when the picker returns true. The object is passed with
            // `as`, so it is null if it does not implement IMContractSelect.
            if (ConCodeSelect.GetMContractCode(contractClass, ((BaseModifyForm)this.ParentForm).Context, (Control)sender, this.BizObject as IMContractSelect))
                this.bindingSource.ResetBindings(false);
        }
    }
}
