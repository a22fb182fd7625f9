/*
 * Lets the user pick a year and a quarter. The year comes from a NumericUpDown and the quarter
 * from four radio buttons built in code. The fields year and _Season hold the choice and are kept
 * current by event handlers. The default constructor passes the current quarter as (Month + 2) /
 * 3: for example, month 5 gives 7 / 3 = 2 and month 12 gives 14 / 3 = 4. Double-clicking a quarter
 * also raises DoubleClickEvent once that quarter is stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace Jalvovia.Dlg
{
    public partial class SeasonSelectDlg : BaseDlg
    {

 


        /// <summary>
        /// Set by the constructor and then by numYear_ValueChanged, so it follows the spinner.
        /// Setting Year does not move the spinner.
        /// </summary>
        private int year;
        /// <summary>
        /// Stays 0 when the constructor gets a season outside 1–4 and no button has been clicked
        /// yet.
        /// </summary>
        private int _Season;

        #region 成员变量

        /// <summary>
        /// 获取或设置选择的年份
        /// </summary>
        public int Year
        {
            get
            {
                return year;                
            }
            set
            {
                year = value;
            }
        }

        /// <summary>
        /// 获取或设置选择的季度
        /// </summary>
        public int Season
        {
            get
            {
                return _Season;
            }
            set
            {
                _Season = value;
            }
        }



     

        /// <summary>
        /// 默认构造函数，使用当前年份和季度
        /// </summary>
        public SeasonSelectDlg()
            : this(DateTime.Now.Year, (DateTime.Now.Month + 2) / 3)
        {
        }
        #endregion

        #region 内部实现
        /// <summary>
        /// Index k holds quarter k + 1. The handlers read the quarter back from the number in each
        /// button's Name.
        /// </summary>
        private System.Windows.Forms.RadioButton[] radioButton;
        private System.Windows.Forms.NumericUpDown numYear;
        private System.Windows.Forms.Label label1;
       
        /// <summary>
        /// 指定年份和季度的构造函数
        /// </summary>
        /// <param name="mYear">年份</param>
        /// <param name="mSeason">季度</param>
        public SeasonSelectDlg(int mYear,  int mSeason)
        {
           
            InitializeComponent();

            // Four buttons are created here because the designer code builds none.
            radioButton = new System.Windows.Forms.RadioButton[4];
            #region radiobutton
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // Gives a 2×2 grid. For example, i = 1 and j = 1 give k = 3, placed at (15 +
                    // 64, 46 + 60) = (79, 106) and labelled "4 季".
                    int k = i * 2 + j;
                    this.radioButton[k] = new System.Windows.Forms.RadioButton();
                    this.radioButton[k].AutoSize = true;
                    this.radioButton[k].Location = new System.Drawing.Point(15+j * 64, 46+ i * 60);
                    this.radioButton[k].Name = "radioButton" + k.ToString();
                    this.radioButton[k].Size = new System.Drawing.Size(46, 17);
                    this.radioButton[k].TabIndex = k+2;
                    this.radioButton[k].TabStop = true;
                    this.radioButton[k].Text = (k + 1).ToString() + " 季";
                    this.radioButton[k].UseVisualStyleBackColor = true;
                    this.radioButton[k].CheckedChanged += new System.EventHandler(MonthSelectDlg_CheckedChanged);
                    // A double-click is detected from the MouseDown click count and passed on with
                    // the mouse event args.
                    this.radioButton[k].MouseDown += (s, me) => { if (me.Clicks == 2) MonthSelectDlg_DoubleClick(s, me); };
                    this.Controls.Add((System.Windows.Forms.Control)this.radioButton[k]);

                }
            }
           

            #endregion
            
            //回显
            {
                // Assigned directly because ValueChanged does not fire when mYear equals the
                // spinner's current value. Values outside the spinner's 1900–2050 range make the
                // next line throw ArgumentOutOfRangeException.
                year = mYear;
                numYear.Value = mYear;
                
                // An out-of-range season checks no button and leaves _Season unchanged.
                if (mSeason >= 1 && mSeason <= 4)
                {
                    this.radioButton[mSeason - 1].Checked = true;
                    _Season = mSeason;
                }
                
               

            }
        }

        private void numYear_ValueChanged(object sender, EventArgs e)
        {
            year = (int)(this.numYear.Value);
        }
        /// <summary>
        /// 季度选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonthSelectDlg_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for both the button that gets checked and the one that gets unchecked, and
            // it never reads Checked.
            System.Windows.Forms.RadioButton d = sender as System.Windows.Forms.RadioButton;
            string dname = d.Name.Replace("radioButton","");
            // The quarter comes from the button's Name, for example "radioButton2" gives 2 and
            // then 3.
            this._Season = Convert.ToInt32(dname)+1;
        }
        /// <summary>
        /// 选择确定季度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonthSelectDlg_DoubleClick(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton d = sender as System.Windows.Forms.RadioButton;
           
            string dname = d.Name.Replace("radioButton","");
            // The season is stored before the event is raised, so listeners read the quarter that
            // was double-clicked.
            this._Season = Convert.ToInt32(dname)+1;
             
            if (DoubleClickEvent != null)
                DoubleClickEvent(sender, e);
        }
        #endregion


    }
}
