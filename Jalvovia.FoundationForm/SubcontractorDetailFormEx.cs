/*
 * Reuses the subcontractor detail form, relabelling three of its labels after the base constructor
 * builds them.
 */
using System.Windows.Forms;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    public class SubcontractorDetailFormEx : SubcontractorDetailForm
    {
        /// <summary>
        /// Chains with an empty ID and no context.
        /// </summary>
        public SubcontractorDetailFormEx()
            : this(string.Empty, null)
        {
        }

        public SubcontractorDetailFormEx(string _ID, MyContext _myContext)
            : base( _ID, _myContext)
        {
            labelControl6.Text = "联系人";
            labelControl16.Text = "联系电话";
            this.labelControl1.Text = "安全生产许可证号";
        }
    }
}
