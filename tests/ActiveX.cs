/*
 * Tests generated ActiveX wrappers. Tests show a wrapper throws InvalidActiveXStateException when
 * used before BeginInit and EndInit create its hosted control, and that values set on it
 * afterwards reach that control. Events are raised on the inner control through its protected
 * Control methods, and the tests check that each wrapper passes them on, with itself as sender or
 * with converted arguments.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using AxBaseInfoActivePrj;
using AxInstanceActivePrj;
using Axpkpthdt;
using Xunit;

namespace Jalvovia.Tests
{
    // Controls need a display: run under xvfb-run.
    public class ActiveXTests
    {
        /// <summary>
        /// BeginInit followed by EndInit makes the wrapper create its control.
        /// </summary>
        private static void Initialize(ISupportInitialize host)
        {
            host.BeginInit();
            host.EndInit();
        }

        [Fact]
        public void BaseInfoWrapperSetsTheControlAndRaisesItsClick()
        {
            using (AxBaseInfoActiveFormX ax = new AxBaseInfoActiveFormX())
            {
                Assert.Throws<AxHosting.AxHost.InvalidActiveXStateException>(() => ax.PrjId = "P1");
                Initialize(ax);
                ax.PrjId = "P1";
                ax.Caption = "Base info";
                // GetOcx returns the hosted control, so values set through the wrapper are read
                // back from it, Caption arriving as Text.
                BaseInfoActivePrj.IBaseInfoActiveFormX ocx = (BaseInfoActivePrj.IBaseInfoActiveFormX)ax.GetOcx();
                Assert.Equal("P1", ocx.PrjId);
                Assert.Equal("Base info", ((Control)ocx).Text);

                object sender = null;
                ax.OnClick += (s, e) => sender = s;
                // Raising Click on the inner control must reach the wrapper's OnClick handler with
                // the wrapper as sender.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ocx, new object[] { EventArgs.Empty });
                Assert.Same(ax, sender);
            }
        }

        [Fact]
        public void BaseInfoKeyPressHandlerChangesTheKeyForTheControl()
        {
            using (AxBaseInfoActiveFormX ax = new AxBaseInfoActiveFormX())
            {
                ax.OnKeyPress += (s, e) => e.key = (short)char.ToUpper((char)e.key);
                short key = (short)'a';
                // No Initialize is needed here: the multicaster calls the handler directly, and
                // the change to e.key comes back through the ref parameter, 'a' becoming 'A'.
                new AxBaseInfoActiveFormXEventMulticaster(ax).OnKeyPress(ref key);
                Assert.Equal((short)'A', key);
            }
        }

        [Fact]
        public void InstanceWrapperNeedsTheControlThenReachesIt()
        {
            using (AxInstacneActiveX ax = new AxInstacneActiveX())
            {
                Assert.Throws<AxHosting.AxHost.InvalidActiveXStateException>(() => ax.ModifyInstance("7"));
                Initialize(ax);
                ax.IsCommited = -1;
                ax.CanModify = false;
                // The control reads back the values set on the wrapper: -1 for IsCommited and
                // false for CanModify.
                InstanceActivePrj.IInstacneActiveX ocx = (InstanceActivePrj.IInstacneActiveX)ax.GetOcx();
                Assert.Equal(-1, ocx.IsCommited);
                Assert.False(ocx.CanModify);
            }
        }

        [Fact]
        public void SchedulingWrapperSetsTheControlAndRaisesItsMouseUp()
        {
            using (AxUserControl1 ax = new AxUserControl1())
            {
                Initialize(ax);
                ax.Cols = 5;
                pkpthdt._UserControl1 ocx = (pkpthdt._UserControl1)ax.GetOcx();
                Assert.Equal(5, ocx.Cols);

                __UserControl1_MouseUpEvent args = null;
                ax.MouseUpEvent += (s, e) => args = e;
                // A right-button MouseUp at x 3, y 4 must arrive in MouseUpEvent as button 2 and x
                // 3.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ocx, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 3, 4, 0) });
                Assert.Equal(2, args.button);
                Assert.Equal(3f, args.x);
            }
        }
    }
}
