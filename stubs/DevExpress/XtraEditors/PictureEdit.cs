// Stands in for DevExpress.XtraEditors.PictureEdit (DevExpress WinForms suite): shows an image; EditValue is the image
// or its bytes.
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox pictureBox;

        public PictureEdit()
        {
            pictureBox = new PictureBox();
            pictureBox.Dock = DockStyle.Fill;
            HookInnerControl(pictureBox);
            Controls.Add(pictureBox);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (pictureBox == null) return;
            PictureSizeMode m = Properties.SizeMode;
            // Squeeze becomes Zoom, so small images are enlarged too, whereas DevExpress shows an
            // image that fits at its own size and only shrinks larger ones.
            pictureBox.SizeMode = m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                : m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.StretchImage;
        }

        [Browsable(false)]
        public Image Image
        {
            get { return pictureBox.Image; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplayText()
        {
            if (pictureBox == null) return;
            object v = EditValue;
            byte[] bytes = v as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                using (MemoryStream ms = new MemoryStream(bytes)) pictureBox.Image = new Bitmap(Image.FromStream(ms));
            }
            else pictureBox.Image = v as Image;
        }

        protected override string GetEditorText() { return ""; }
    }
}
