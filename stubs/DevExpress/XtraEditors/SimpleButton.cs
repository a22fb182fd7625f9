// Stands in for DevExpress.XtraEditors.SimpleButton (DevExpress WinForms suite): a Windows Forms button.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;
        private string toolTip;
        private static readonly ToolTip toolTips = new ToolTip();

        public SimpleButton()
        {
            Appearance.Changed += delegate
            {
                if (Appearance.IsFontSet) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            };
            LookAndFeel = new UserLookAndFeel(this);
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// ButtonStyle is only stored here and no border is drawn from it, unlike DevExpress.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        /// <summary>
        /// SuperTip is only stored here and never shown, whereas DevExpress shows it on hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; toolTips.SetToolTip(this, value); }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; break;
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }
    }
}
