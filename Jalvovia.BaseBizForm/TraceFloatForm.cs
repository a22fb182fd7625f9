/*
 * Shows any given control in a floating XtraForm placed just below a clicked host control, either
 * modeless or as a modal dialog. Each static Show method builds the form through the protected
 * constructor, which docks the content and records the host. It then calls AdjustDropDownForm to
 * position and clamp the form before showing it. On Load, a form with a host slides open
 * vertically with AnimateWindow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// TraceFloatForm
    /// </summary>
    public partial class TraceFloatForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the protected constructor; it stays null after the public constructor, and
        /// then Load skips the animation.
        /// </summary>
        Control Host;
        /// <summary>
        /// TraceFloatForm Constructor
        /// </summary>
        public TraceFloatForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// TraceFloatForm Constructor
        /// </summary>
        protected TraceFloatForm(Control Ctrl, Control HostCtrl)
            : this()
        {
            this.Controls.Add(Ctrl);
            Ctrl.Parent = this;
            Ctrl.Visible = true;
            // The content fills the form, so the form's size, not the control's, sets the visible
            // area.
            Ctrl.Dock = DockStyle.Fill;

            Host = HostCtrl;
        }
        /// <summary>
        /// 显示一个自定义窗体。
        /// </summary>
        /// <param name="Ctrl">子窗体的内容</param>
        /// <param name="HostCtrl">主窗体中被点击的控件</param>
        public static void ShowTraceForm(Control Ctrl, Control HostCtrl)
        {
            // Positioning happens before Show, so the form first appears in its final place.
            TraceFloatForm MyForm = new TraceFloatForm(Ctrl, HostCtrl);
            AdjustDropDownForm(MyForm, HostCtrl);
            MyForm.Text = "";
            MyForm.Show();
        }
        /// <summary>
        /// 显示一个自定义窗体。
        /// </summary>
        /// <param name="Caption">自定义标题，显示在标题栏上</param>
        public static void ShowTraceForm(Control Ctrl, Control HostCtrl, string Caption)
        {
            TraceFloatForm MyForm = new TraceFloatForm(Ctrl, HostCtrl);
            AdjustDropDownForm(MyForm, HostCtrl);
            MyForm.Text = Caption;
            MyForm.Show();
        }
        /// <summary>
        /// 以对话框方式显示一个自定义窗体。
        /// </summary>
        /// <param name="Ctrl">子窗体的内容</param>
        /// <param name="HostCtrl">主窗体中被点击的控件</param>
        public static void ShowTraceDialogForm(Control Ctrl, Control HostCtrl)
        {
            TraceFloatForm MyForm = new TraceFloatForm(Ctrl, HostCtrl);
            AdjustDropDownForm(MyForm, HostCtrl);
            MyForm.Text = "";
            MyForm.ShowDialog();
        }
        /// <summary>
        /// 以对话框方式显示一个自定义窗体。
        /// </summary>
        /// <param name="Caption">自定义标题，显示在标题栏上</param>
        public static void ShowTraceDialogForm(Control Ctrl, Control HostCtrl, string Caption)
        {
            TraceFloatForm MyForm = new TraceFloatForm(Ctrl, HostCtrl);
            AdjustDropDownForm(MyForm, HostCtrl);
            MyForm.Text = Caption;
            MyForm.ShowDialog();
        }
        /// <summary>
        /// 自动调整显示位置
        /// </summary>
        protected static void AdjustDropDownForm(Control AControl, Control HostControl)
        {
            // Clamping uses the working area of the screen that contains point (0,0), whichever
            // screen the host is on.
            Rectangle WorkArea = Screen.GetWorkingArea(new Point(0, 0));
            Point MinPoint, MaxPoint;
            int HostHeight;
            if (HostControl != null)
            {
                MinPoint = HostControl.PointToScreen(new Point(0, 0));
                HostHeight = HostControl.Height;
            }
            else 
            {
                // With no host, the form opens at the mouse position and a host height of 0 is
                // used.
                MinPoint = Control.MousePosition;
                HostHeight = 0;
            }
            MaxPoint = AControl.PointToScreen(new Point(0, 0));

            AControl.Left = MinPoint.X;
            // One pixel below the host's bottom edge: a host at screen Y 300 with height 20 gives
            // Top 321.
            AControl.Top = MinPoint.Y + HostHeight + 1;
            // Horizontal steps in order: cap the width to the work area, shift left if it
            // overflows the right edge, then pin it to the left edge. Example: work area 0..1920,
            // Left 1800, Width 400 gives Left 1520.
            if (AControl.Width > WorkArea.Right - WorkArea.Left)
                AControl.Width = WorkArea.Right - WorkArea.Left;
            if (AControl.Left + AControl.Width > WorkArea.Right)
                AControl.Left = WorkArea.Right - AControl.Width;
            if (AControl.Left < WorkArea.Left)
                AControl.Left = WorkArea.Left;
            if (AControl.Top + AControl.Height > WorkArea.Bottom)
            {
                // Flips above the host only when there is more room above the host than below it;
                // otherwise the form stays below and is trimmed further down.
                if (MinPoint.Y - WorkArea.Top> WorkArea.Bottom - MinPoint.Y - HostHeight)
                    AControl.Top = MinPoint.Y - AControl.Height;
            }
            if (AControl.Top < WorkArea.Top)
            {
                // After a flip overshoots the top, the height shrinks by the overshoot and Top is
                // pinned to the work area.
                AControl.Height = AControl.Height - ( WorkArea.Top - AControl.Top);
                AControl.Top = WorkArea.Top ;
            }
            if (AControl.Top + AControl.Height > WorkArea.Bottom)
            {
                AControl.Height = WorkArea.Bottom - AControl.Top;
            }
        }

        private void TraceFloatForm_Load(object sender, EventArgs e)
        {
            if (Host != null)
            {
                int AC;
                // Unrolls upward (AW_VER_NEGATIVE) when the form's Top is less than Host.Top,
                // otherwise downward, over 200 ms, and activates the window.
                if (this.Top < Host.Top)
                    AC = Win32.AW_VER_NEGATIVE;
                else
                    AC = Win32.AW_VER_POSITIVE;
                Win32.AnimateWindow(this.Handle, 200, AC | Win32.AW_ACTIVATE);
            }
        }


        private void timer1_Tick(object sender, EventArgs e)
        {

        }
    }
}
