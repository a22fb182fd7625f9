/*
 * Draws a clickable tab whose background and text color follow one of three states, loading its
 * three background bitmaps from embedded resources at construction. Mouse input moves it between
 * states: entering switches Deactivated to Hover, leaving drops Hover back to Deactivated, and a
 * left click activates it through State, which raises Selected. Nothing here ever moves a tab out
 * of Actived, so code that owns several tabs must set the others back itself. Each appearance
 * property invalidates the control only when the value really changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MilaLor.Controls
{
    public class Tab : Control
    {
        #region 事件
        private EventHandler selectedHandler;
        public event EventHandler Selected
        {
            // Synchronized makes each add and remove lock on the tab instance, so concurrent
            // subscriptions cannot lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                selectedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                selectedHandler -= value;
            }
        }
        protected void OnSelected()
        {
            if (selectedHandler != null)
                selectedHandler(this, EventArgs.Empty);
        }
        #endregion

        public Tab()
        {
            LoadImage();
            base.DoubleBuffered = true;
        }

        /// <summary>
        /// Hides Control.Text so that a change repaints the tab; assigning an equal string does
        /// nothing.
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set
            {
                if (!base.Text.Equals(value))
                {
                    base.Text = value;
                    this.Invalidate();
                }
            }
        }

        public Tab(string text)
        {
            this.Text = text;
            LoadImage();
            base.DoubleBuffered = true;
        }

        private TabState state = TabState.Deactivated;

        private Image activedBackgroundImage = null;

        private Image deactivatedBackgroundImage = null;

        private Image mouseHoverBackgroundImage = null;

        private Color activedColor = Color.Black;

        public Color ActiveColor
        {
            get { return activedColor; }
            set
            {
                if (activedColor != value)
                {
                    activedColor = value;
                    this.Invalidate();
                }
            }
        }

        private Color deactivatedColor = Color.Black;

        public Color DeactivatedColor
        {
            get { return deactivatedColor; }
            set
            {
                if (deactivatedColor != value)
                {
                    deactivatedColor = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Selected fires only on a real transition into Actived; assigning Actived again while the
        /// tab is already active raises nothing.
        /// </summary>
        public TabState State
        {
            get { return state; }
            set
            {
                if (state != value)
                {
                    state = value;

                    if (value == TabState.Actived)
                    {
                        OnSelected();
                    }

                    this.Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            switch (state)
            {
                case TabState.Actived:
                    this.BackgroundImage = activedBackgroundImage;
                    break;

                case TabState.Deactivated:
                    this.BackgroundImage = deactivatedBackgroundImage;
                    break;

                case TabState.Hover:
                    this.BackgroundImage = mouseHoverBackgroundImage;
                    break;
            }

            if (!string.IsNullOrEmpty(Text))
            {
                string showText = Text;

                Font font = Font;

                SizeF sf = e.Graphics.MeasureString(Text, font);

                // Centers the text vertically. For example, a 30-pixel-high tab with 14-pixel text
                // draws at y = 8.
                float y = (float)(this.Height - sf.Height) / 2;

                float x = 10f;               
                // The usable width is Width minus 3x, which is 30 pixels: 10 on the left and 20 on
                // the right. With Width 100, text wider than 70 is cut back one character at a
                // time from the end until a prefix fits. The ellipsis is appended after that test,
                // so it is not counted. If no prefix fits, only "..." is drawn.
                if (sf.Width > this.Size.Width - 3 * x)
                {
                    for (int i = Text.Length - 1; i >= 0; --i)
                    {
                        showText = Text.Substring(0, i);

                        if (e.Graphics.MeasureString(showText, font).Width 
                            <= this.Size.Width - 3 * x)
                        {
                            break;
                        }
                    }
                    showText += "...";
                }

                // Only the active tab uses ActiveColor; Hover and Deactivated both draw in
                // DeactivatedColor.
                Brush brush = new SolidBrush((state == TabState.Actived)?
                    activedColor : this.DeactivatedColor);

                e.Graphics.DrawString(showText, font, brush, new PointF(x, y));
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left)
            {
                this.State = TabState.Actived;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The field is set directly rather than through State, so hovering never raises
            // Selected.
            if (state == TabState.Deactivated)
            {
                state = TabState.Hover;
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (state != TabState.Actived)
            {
                state = TabState.Deactivated;
            }
            // Repaints even when the tab is active and its state did not change.
            this.Invalidate();
        }

        private void LoadImage()
        {
            Assembly assembly = Assembly.GetAssembly(typeof(Tab));
            this.activedBackgroundImage = new Bitmap(assembly.GetManifestResourceStream("MilaLor.Resources.TAB_ACTIVE.png"));
            this.deactivatedBackgroundImage = new Bitmap(assembly.GetManifestResourceStream("MilaLor.Resources.TAB_INACTIVE.png"));
            this.mouseHoverBackgroundImage = new Bitmap(assembly.GetManifestResourceStream("MilaLor.Resources.TAB_HOVER.png"));
            // Stretch makes each bitmap fill the whole tab.
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
