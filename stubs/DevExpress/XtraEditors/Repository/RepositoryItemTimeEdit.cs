// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit (DevExpress WinForms suite).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            DisplayFormat.FormatString = "T";
        }

        public override string EditorTypeName { get { return "TimeEdit"; } }
        public override BaseEdit CreateEditor() { return new TimeEdit(); }

        public override void CreateDefaultButton()
        {
            Buttons.AddDefault(new EditorButton(ButtonPredefines.SpinUp));
        }
    }
}
