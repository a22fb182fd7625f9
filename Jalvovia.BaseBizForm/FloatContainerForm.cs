/*
 * Lifts a control out of its parent into a floating window and later puts it back. The private
 * constructor records the control's parent, position, size and dock style, and places the window
 * over the control on screen. The static ShowForm and ShowDialogForm overloads create the window,
 * set an optional host and caption, and show it modeless or modal. A 25 ms timer fades the window
 * in, moving the control inside and sizing the window over the host, or over the old parent when
 * there is none. It fades the window out on close and returns the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalvovia.Dlg;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 浮动容器窗体
    /// </summary>
    public class FloatContainerForm:BaseForm.BaseForm
    {
        private IContainer components = null;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// When the parent scrolls, this is kept in the parent's unscrolled coordinates, so the
        /// control returns to the same content position even if the scrolling has changed
        /// meanwhile.
        /// </summary>
        private Point oldPoint = new Point(0, 0);
        private Control oldParent = null;
        private Size oldSize;
        private DockStyle oldDock;
        private Control Host = null;

        private Control myCtrl = null;
        private bool isClosing = false;
        /// <summary>
        /// Number of timer steps in a fade. Each tick changes Opacity by 1/20 = 0.05, so a full
        /// fade takes about 20 ticks of 25 ms, roughly half a second.
        /// </summary>
        private double Frame = 20;


        private FloatContainerForm()
        {
            InitializeComponent();
        }

        private FloatContainerForm(Control Ctrl)
            : this()
        {
            this.oldParent = Ctrl.Parent;
            if (Ctrl.Parent is ScrollableControl)
            {
                // AutoScrollPosition is negative when scrolled. A control at Top 50 in a parent
                // scrolled 100 down is stored as Y 150; if the parent is later scrolled only 40,
                // the restore puts it at Top 110.
                this.oldPoint.X = Ctrl.Left - (Ctrl.Parent as ScrollableControl).AutoScrollPosition.X;
                this.oldPoint.Y = Ctrl.Top - (Ctrl.Parent as ScrollableControl).AutoScrollPosition.Y;
            }
            else
                this.oldPoint = Ctrl.Location;
            this.oldSize = Ctrl.Size;
            this.oldDock = Ctrl.Dock;
            this.myCtrl = Ctrl;

            Point Point = Ctrl.PointToScreen(new Point(0, 0));
            this.Location=Point;
            
            this.Size = new Size(Ctrl.Width, Ctrl.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public static void ShowDialogForm(Control Ctrl, Control HostCtrl, string Caption)
        {
            FloatContainerForm frm = new FloatContainerForm(Ctrl);
            frm.Host = HostCtrl;
            frm.Text = Caption;
            frm.ShowDialog();
        }

        public static void ShowForm(Control Ctrl, Control HostCtrl, string Caption)
        {
            FloatContainerForm frm = new FloatContainerForm(Ctrl);
            frm.Host = HostCtrl;
            frm.Text = Caption;
            frm.Show();
        }

        public static void ShowDialogForm(Control Ctrl)
        {
            ShowDialogForm(Ctrl, null, "");
        }

        public static void ShowForm(Control Ctrl)
        {
            ShowForm(Ctrl, null, "");
        }

        public static void ShowDialogForm(Control Ctrl, Control HostCtrl)
        {
            ShowDialogForm(Ctrl, HostCtrl, "");
        }

        public static void ShowForm(Control Ctrl, Control HostCtrl)
        {
            ShowForm(Ctrl, HostCtrl, "");
        }

        private void FloatContainerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Repeats the fade-out restore, so the control gets back its old parent, dock, size
            // and position when the window closes.
            this.myCtrl.Dock = this.oldDock;
            this.myCtrl.Size = this.oldSize;
            this.myCtrl.Parent = this.oldParent;
            if (this.oldParent is ScrollableControl)
            {
                this.myCtrl.Left = this.oldPoint.X + (this.oldParent as ScrollableControl).AutoScrollPosition.X;
                this.myCtrl.Top = this.oldPoint.Y + (this.oldParent as ScrollableControl).AutoScrollPosition.Y;
            }
            else
            {
                this.myCtrl.Left = this.oldPoint.X;
                this.myCtrl.Top = this.oldPoint.Y;
            }
            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (isClosing)
            {
                this.Opacity -= 1 / Frame;
                // Once the window is half faded, the control goes back to its old parent while the
                // window is still visible. The parent check makes this run only once.
                if (this.Opacity < 0.5 && this.myCtrl.Parent != this.oldParent)
                {
                    this.myCtrl.Dock = this.oldDock;
                    this.myCtrl.Size = this.oldSize;
                    this.myCtrl.Parent = this.oldParent;
                    if (this.oldParent is ScrollableControl)
                    {
                        this.myCtrl.Left = this.oldPoint.X + (this.oldParent as ScrollableControl).AutoScrollPosition.X;
                        this.myCtrl.Top = this.oldPoint.Y + (this.oldParent as ScrollableControl).AutoScrollPosition.Y;
                    }
                    else
                    {
                        this.myCtrl.Left = this.oldPoint.X;
                        this.myCtrl.Top = this.oldPoint.Y;
                    }
                }
                // Form.Opacity clamps to the range 0 to 1, so repeated subtraction ends at exactly
                // 0. There the timer stops and Close runs again, and this time it is allowed.
                if (this.Opacity == 0)
                {
                    this.timer1.Stop();
                    this.Close();
                }
            }
            else
            {
                this.Opacity += 1 / Frame;
                // Past 0.3 opacity the control moves into the window and is docked to fill it. The
                // Parent check keeps later ticks from doing this again.
                if (this.Opacity > 0.3 && this.myCtrl.Parent != this)
                {
                    this.myCtrl.Parent = this;
                    this.myCtrl.Dock = DockStyle.Fill;
                    //容器的大小计算
                    if (this.Host == null)
                    {
                        this.Width = this.oldParent.Width;
                        this.Height = this.oldParent.Height;
                        this.Left = this.oldParent.PointToScreen(new Point(0,0)).X;
                        this.Top = this.oldParent.PointToScreen(new Point(0,0)).Y;
                    }
                    else
                    {
                        this.Width = this.Host.Width;
                        this.Height = this.Host.Height;
                        this.Left = this.Host.PointToScreen(new Point(0,0)).X;
                        this.Top = this.Host.PointToScreen(new Point(0,0)).Y;
                    }

                    Win32.AnimateWindow(this.Handle, 400, 0x40000);
                    
                }
                if (this.Opacity == 1)
                {
                    this.timer1.Stop();
                    this.BringToFront();
                }
            }
        }

        private void FloatContainerForm_Load(object sender, EventArgs e)
        {
            // The window starts fully transparent; the timer, not Show, makes it appear.
            this.Opacity = 0;
            this.timer1.Start();
        }

        private void FloatContainerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The first close request on a fully shown window starts the fade-out and is
            // cancelled. The timer calls Close again at 0, and that call goes through.
            if (this.Opacity == 1)
            {
                this.isClosing = true;
                this.timer1.Start();
            }

            if (this.Opacity == 0)
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 25;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FloatContainerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 276);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.FormCaption = "FloatContainerForm";
            this.Name = "FloatContainerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FloatContainerForm";
            this.Deactivate += new System.EventHandler(this.FloatContainerForm_Deactivate);
            this.Load += new System.EventHandler(this.FloatContainerForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FloatContainerForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FloatContainerForm_FormClosing);
            this.ResumeLayout(false);

        }

        private void FloatContainerForm_Deactivate(object sender, EventArgs e)
        {
            // A modeless window closes as soon as it loses focus; a modal one stays until it is
            // closed directly.
            if (!this.Modal)
            this.Close();
        }

    }
}
