// Stands in for DevExpress.XtraEditors.ProgressBarControl (DevExpress WinForms suite).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar progressBar;

        public ProgressBarControl()
        {
            progressBar = new ProgressBar();
            progressBar.Dock = DockStyle.Fill;
            Controls.Add(progressBar);
            EditValue = 0;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        [Browsable(false)]
        public int Position { get { return Properties.ToPosition(EditValue); } set { EditValue = value; } }

        public void PerformStep() { Position = Position + Properties.Step; }
        public void Increment(int value) { Position = Position + value; }

        protected override void UpdateDisplayText()
        {
            if (progressBar == null) return;
            progressBar.Minimum = Properties.Minimum;
            progressBar.Maximum = System.Math.Max(Properties.Minimum, Properties.Maximum);
            progressBar.Value = Position;
        }
    }
}
