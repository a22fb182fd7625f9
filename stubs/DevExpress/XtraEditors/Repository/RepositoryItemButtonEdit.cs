// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit (DevExpress WinForms suite).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
            CreateDefaultButton();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public override BaseEdit CreateEditor() { return new ButtonEdit(); }

        // The designer adds the buttons it wants; the default one is only there until then.
        public virtual void CreateDefaultButton()
        {
            Buttons.AddDefault(new EditorButton(ButtonPredefines.Ellipsis));
        }

        /// <summary>
        /// Copies the style and the buttons only; ButtonsStyle stays as it was, whereas DevExpress
        /// copies it too.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemButtonEdit source = item as RepositoryItemButtonEdit;
            if (source == null) return;
            textEditStyle = source.textEditStyle;
            Buttons.Clear();
            foreach (EditorButton b in source.Buttons) Buttons.Add(b);
        }

        protected internal virtual void RaiseButtonPressed(ButtonPressedEventArgs e) { if (ButtonPressed != null) ButtonPressed(Sender, e); }
        protected internal virtual void RaiseButtonClick(ButtonPressedEventArgs e) { if (ButtonClick != null) ButtonClick(Sender, e); }
    }
}
