/*
 * A fixed dialog with two date editors for a start and end date, preset to one month ago and now.
 * OK sets DialogResult.OK and closes; Cancel or Esc closes with Cancel. StartDate and EndDate read
 * and write the editors directly, so they can be set after construction to replace the presets and
 * read after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 起止日期选择窗体，确定后由 StartDate、EndDate 读取
    /// </summary>
    public class PeriodSelectForm : XtraForm
    {
        private DateEdit dateEdit_Start;
        private DateEdit dateEdit_End;
        private SimpleButton btOk;
        private SimpleButton btCancel;

        public PeriodSelectForm()
        {
            Text = "选择时间段";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);
            LabelControl labelStart = new LabelControl();
            labelStart.Text = "开始日期";
            labelStart.Location = new System.Drawing.Point(12, 15);
            LabelControl labelEnd = new LabelControl();
            labelEnd.Text = "结束日期";
            labelEnd.Location = new System.Drawing.Point(12, 45);
            dateEdit_Start = new DateEdit();
            dateEdit_Start.Location = new System.Drawing.Point(80, 12);
            dateEdit_Start.Size = new System.Drawing.Size(200, 21);
            dateEdit_End = new DateEdit();
            dateEdit_End.Location = new System.Drawing.Point(80, 42);
            dateEdit_End.Size = new System.Drawing.Size(200, 21);
            btOk = new SimpleButton();
            btOk.Text = "确定";
            btOk.Location = new System.Drawing.Point(120, 75);
            btOk.Click += delegate { DialogResult = DialogResult.OK; Close(); };
            btCancel = new SimpleButton();
            btCancel.Text = "取消";
            btCancel.Location = new System.Drawing.Point(205, 75);
            btCancel.DialogResult = DialogResult.Cancel;
            // With no AcceptButton set, Enter does not confirm; Esc triggers Cancel.
            CancelButton = btCancel;
            Controls.AddRange(new Control[] { labelStart, labelEnd, dateEdit_Start, dateEdit_End, btOk, btCancel });
            // Both presets carry the current time of day, so at 10:30 the start is one month
            // earlier at 10:30, not at midnight.
            dateEdit_Start.DateTime = DateTime.Now.AddMonths(-1);
            dateEdit_End.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            get { return dateEdit_Start.DateTime; }
            set { dateEdit_Start.DateTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return dateEdit_End.DateTime; }
            set { dateEdit_End.DateTime = value; }
        }
    }
}
