/*
 * Subclass of CorpInstanceQueryListForm that makes its grid editable and swaps the base key-up
 * handler for an empty one.
 */
namespace Jalvovia.MatManageForm
{
    public class MatInstanceQueryListFormEx : Jalvovia.BaseBizForm.CorpInstanceQueryListForm
    {
        public MatInstanceQueryListFormEx()
        {
            this.gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Empty, and it does not call the base, so key releases reaching this handler have no
        /// effect.
        /// </summary>
        protected override void CorpInstanceQueryListForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
    }
}
