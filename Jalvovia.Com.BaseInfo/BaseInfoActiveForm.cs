/*
 * Hosts an ActiveX control and, once the form is shown, passes it the current user's name, the
 * current function's transfer id and, for four transfer ids, a department's id and name. The
 * department is the only entry in Context.CurrDeptInfos or one picked in a tree dialog. With no
 * departments, a declined dialog or no selection, the form closes before the control gets either
 * value.
 */
using System;
using System.Windows.Forms;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;

using Csla;
using Csla.Security;

namespace Jalvovia.Com.BaseInfo
{
    public partial class BaseInfoActiveForm : BaseForm.BaseForm
    {
        public BaseInfoActiveForm()
        {
            InitializeComponent();
            // Needs the CSLA identity to be a CIdentity; the as-cast gives null for any other
            // type.
            axBaseInfoActiveFormX1.IP = (Csla.ApplicationContext.User.Identity as CIdentity).Name;
        }

        private void BaseInfoActiveForm_Shown(object sender, EventArgs e)
        {
            if (Context.CurrFunction.TransferId == "TPrjBaseInfoForm"
                || Context.CurrFunction.TransferId == "TActiveClassForm"
                || Context.CurrFunction.TransferId == "TF_Supplier"
                || Context.CurrFunction.TransferId == "TF_FenBao")
            {
                if (Context.CurrDeptInfos.Count == 1)
                    Context.CurrDeptInfo = Context.CurrDeptInfos[0];
                else if (Context.CurrDeptInfos.Count > 1)
                {
                    SelectDeptInfos _infos = Context.CurrDeptInfos;
                    BaseDlg dlg = new TreeSelectDlg<SelectDeptInfos, DeptInfo>(_infos);
                    ((TreeSelectDlg<SelectDeptInfos, DeptInfo>)dlg).treeList1.ExpandAll();
                    FloatForm fd = new FloatForm(dlg);

                    // A false result closes the form without configuring the control.
                    if (fd.Execute())
                    {
                        ISelect<DeptInfo> _grid = fd.GridView as TreeSelectDlg<SelectDeptInfos, DeptInfo>;
                        if (_grid.Current != null)
                            Context.CurrDeptInfo = _grid.Current;
                        else
                        {
                            this.Close();
                            return;
                        }
                    }
                    else
                    {
                        this.Close();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("没有授权业务范围");
                    this.Close();
                    return;
                }
                 
                // Reached only after one of the branches above has set CurrDeptInfo.
                axBaseInfoActiveFormX1.PrjId = Context.CurrDeptInfo.Id;
                axBaseInfoActiveFormX1.PrjName = Context.CurrDeptInfo.Name;
            }
            // Set for every transfer id unless a branch above closed the form and returned.
            axBaseInfoActiveFormX1.FormClassName = Context.CurrFunction.TransferId;
        }
    }
}
