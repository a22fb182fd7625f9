// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit (DevExpress WinForms suite).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;

        public override string EditorTypeName { get { return "PictureEdit"; } }
        public override BaseEdit CreateEditor() { return new PictureEdit(); }
        public override string GetDisplayText(object editValue) { return ""; }
    }
}
