/*
 * A BaseDlg for picking a year and a month. A spinner limited to 1900–2050 feeds the year field,
 * and twelve radio buttons in four rows of three feed the month field. Double-clicking a month
 * button also records that month and forwards the click through DoubleClickEvent.
 */
using System;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 月份选择：年份加 12 个月份按钮
    /// </summary>
    public class MonthSelectDlg : BaseDlg
    {
        private int year;
        private int month;
        private NumericUpDown numYear;
        private Label label1;
        private RadioButton[] radioButton;

        /// <summary>
        /// 获取或设置选择的年份
        /// </summary>
        public int Year
        {
            get { return year; }
            set { year = value; }
        }

        /// <summary>
        /// 获取或设置选择的月份
        /// </summary>
        public int Month
        {
            get { return month; }
            set { month = value; }
        }

        public MonthSelectDlg()
            : this(DateTime.Now.Year, DateTime.Now.Month)
        {
        }

        public MonthSelectDlg(int mYear, int mMonth)
        {
            numYear = new NumericUpDown();
            numYear.Minimum = 1900;
            numYear.Maximum = 2050;
            numYear.Location = new System.Drawing.Point(15, 3);
            numYear.Size = new System.Drawing.Size(163, 21);
            // Attached after Minimum and Maximum are set, so those adjustments do not reach year;
            // from here on year follows the spinner.
            numYear.ValueChanged += delegate { year = (int)numYear.Value; };
            label1 = new Label();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(185, 8);
            label1.Text = "年";
            Controls.Add(label1);
            Controls.Add(numYear);
            BorderStyle = BorderStyle.FixedSingle;
            Size = new System.Drawing.Size(235, 182);

            radioButton = new RadioButton[12];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // k runs 0–11 row by row: i = 2, j = 1 gives k = 7, the "8 月" button at (79,
                    // 104).
                    int k = i * 3 + j;
                    radioButton[k] = new RadioButton();
                    radioButton[k].AutoSize = true;
                    radioButton[k].Location = new System.Drawing.Point(15 + j * 64, 36 + i * 34);
                    radioButton[k].Text = (k + 1).ToString() + " 月";
                    // Tag holds the month number 1–12, which both handlers read back.
                    radioButton[k].Tag = k + 1;
                    radioButton[k].CheckedChanged += new EventHandler(radioButton_CheckedChanged);
                    // RadioButton does not raise DoubleClick, so a MouseDown with Clicks == 2
                    // stands in for it.
                    radioButton[k].MouseDown += (s, me) => { if (me.Clicks == 2) radioButton_DoubleClick(s, me); };
                    Controls.Add(radioButton[k]);
                }
            }

            year = mYear;
            // The spinner shows mYear clamped to its range; for example, 2060 shows as 2050.
            numYear.Value = Math.Max(numYear.Minimum, Math.Min(numYear.Maximum, mYear));
            // An out-of-range month leaves every button unchecked and month at 0.
            if (mMonth >= 1 && mMonth <= 12)
            {
                radioButton[mMonth - 1].Checked = true;
                month = mMonth;
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton d = sender as RadioButton;
            // CheckedChanged also fires on the button being unchecked, so only the newly checked
            // button updates month.
            if (d.Checked)
                month = (int)d.Tag;
        }

        private void radioButton_DoubleClick(object sender, EventArgs e)
        {
            month = (int)(sender as RadioButton).Tag;
            if (DoubleClickEvent != null)
                DoubleClickEvent(sender, e);
        }
    }
}
