// FlowForm<T>.DoSave. The flow form's 保存 button calls Save(), which saves the record
// without committing it. Saving keeps it as an uncommitted instance, as DoCommit does for a committed one, and the
// saved copy is watched for changes as LoadInstance and DoNew watch theirs.
using System;
using System.Windows.Forms;

namespace Jalvovia.BaseForm
{
    public partial class FlowForm<T>
    {
        protected override Boolean DoSave()
        {
            try
            {
                this.ApplyEdit();
                this.BizObject = this.BizObject.Save();
                (this.BizObject as Csla.Core.BindableBase).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
                this.DataSaved = true;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
    }
}
