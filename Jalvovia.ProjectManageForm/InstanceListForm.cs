/*
 * Declares a form that adds nothing beyond its inherited base form.
 */
using System.Windows.Forms;


namespace Jalvovia.ProjectManageForm
{
    public class InstanceListForm : Jalvovia.BaseBizForm.CorpInstanceQueryListForm
    {
        /// <summary>
        /// Only the base class's parameterless constructor runs, implicitly.
        /// </summary>
        public InstanceListForm()
        {
        }
    }
}
