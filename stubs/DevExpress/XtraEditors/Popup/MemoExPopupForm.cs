// Stands in for DevExpress.XtraEditors.Popup.MemoExPopupForm (DevExpress WinForms suite): the drop-down memo of a MemoExEdit.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class MemoExPopupForm : PopupBaseForm
    {
        private readonly TextBox memo;

        public MemoExPopupForm(MemoExEdit ownerEdit) : base(ownerEdit)
        {
            memo = new TextBox();
            memo.Multiline = true;
            memo.AcceptsReturn = true;
            memo.ScrollBars = ScrollBars.Vertical;
            memo.BorderStyle = BorderStyle.None;
            memo.Dock = DockStyle.Fill;
            Controls.Add(memo);
        }

        public override object ResultValue { get { return memo.Text; } }

        public override void ShowPopupForm()
        {
            memo.ReadOnly = Properties.ReadOnly;
            memo.Text = System.Convert.ToString(OwnerEdit.EditValue);
            base.ShowPopupForm();
        }

        // Enter starts a new line in the memo; Ctrl+Enter closes it.
        public override void ProcessKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Control) return;
            base.ProcessKeyDown(e);
        }

        /// <summary>
        /// Always 150 high and at least 250 wide, because PopupFormSize is ignored here, though
        /// DevExpress sizes the drop-down by it.
        /// </summary>
        protected override Size CalcFormSizeCore() { return new Size(System.Math.Max(OwnerEdit.Width, 250), 150); }
    }
}
