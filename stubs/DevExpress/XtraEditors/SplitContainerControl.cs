// Stands in for DevExpress.XtraEditors.SplitContainerControl (DevExpress WinForms suite): two panels with a splitter between,
// over a Windows Forms SplitContainer. SplitterPosition is the size of the fixed panel (Panel1 unless FixedPanel says Panel2).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer
    {
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private int splitterPosition = 100;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility panelVisibility;
        private bool horizontal = true;
        private bool applying;

        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(panel1);
            base.Panel2.Controls.Add(panel2);
            Orientation = Orientation.Vertical;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitterWidth = 5;
            SplitterMoved += OnSplitterMovedHandler;
            LookAndFeel = new UserLookAndFeel(this);
        }

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new SplitGroupPanel Panel1 { get { return panel1; } }
        public new SplitGroupPanel Panel2 { get { return panel2; } }

        /// <summary>
        /// BorderStyle and ShowCaption are only stored here and no border or panel caption is drawn
        /// from them, unlike DevExpress.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public bool ShowCaption { get; set; }

        // True: the panels stand side by side.
        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2
                    : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplyPosition(); }
        }

        public bool IsPanelCollapsed { get { return Panel1Collapsed || Panel2Collapsed; } }
        public bool Collapsed { get { return IsPanelCollapsed; } set { PanelVisibility = value ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; } }

        private int Extent { get { return horizontal ? Width : Height; } }

        // Moves the splitter to SplitterPosition within the room there is.
        private void ApplyPosition()
        {
            int extent = Extent;
            if (extent <= SplitterWidth + 2) return;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? extent - splitterPosition - SplitterWidth : splitterPosition;
            distance = Math.Max(Panel1MinSize, Math.Min(extent - SplitterWidth - Panel2MinSize, distance));
            if (distance < 0 || distance == SplitterDistance) return;
            applying = true;
            try { SplitterDistance = distance; }
            catch (ArgumentException) { }
            catch (InvalidOperationException) { }
            finally { applying = false; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel != SplitFixedPanel.None) ApplyPosition();
        }

        private void OnSplitterMovedHandler(object sender, SplitterEventArgs e)
        {
            if (applying) return;
            splitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? Extent - SplitterDistance - SplitterWidth : SplitterDistance;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyPosition();
        }
    }
}
