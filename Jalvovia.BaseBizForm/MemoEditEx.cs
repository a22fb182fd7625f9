/*
 * Memo editor that, on double-click, opens its content in an enlarged floating window titled with
 * BigWinTitle.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;

namespace Jalvovia.BaseBizForm
{
    public class MemoEditEx:MemoEdit
    {
        private string _BigWinTitle = string.Empty;


        [Description("The Max Windows Title")]
        [Browsable(true)]
        [Category("")]
        public string BigWinTitle
        {
            get
            {
                return _BigWinTitle;
            }
            set
            {
                _BigWinTitle = value;
            }
        }

        /// <summary>
        /// The exact-type check stops a memo already hosted in a FloatContainerForm from opening
        /// another floating window.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(this, Parent,_BigWinTitle);

            base.OnDoubleClick(e);
        }
    }
}
