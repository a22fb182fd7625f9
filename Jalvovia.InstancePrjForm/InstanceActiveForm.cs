using System.Windows.Forms;

namespace Jalvovia.InstancePrjForm
{
    /// <summary>
    /// Window that hosts the instance ActiveX control (AxInstacneActiveX): the caller sets the
    /// project, user, function and form class on axInstacneActiveX1, then shows the window to add,
    /// modify or delete an instance kept as XML.
    /// </summary>
    public class InstanceActiveForm : Jalvovia.BaseForm.BaseForm
    {
        public AxInstanceActivePrj.AxInstacneActiveX axInstacneActiveX1;

        public InstanceActiveForm()
        {
            axInstacneActiveX1 = new AxInstanceActivePrj.AxInstacneActiveX();
            ((System.ComponentModel.ISupportInitialize)axInstacneActiveX1).BeginInit();
            axInstacneActiveX1.Dock = DockStyle.Fill;
            Controls.Add(axInstacneActiveX1);
            ((System.ComponentModel.ISupportInitialize)axInstacneActiveX1).EndInit();
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
