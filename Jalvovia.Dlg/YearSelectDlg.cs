/*
 * Lets the user pick a year, either in a spinner limited to 1900–2050 or from twelve year radio
 * buttons laid out in four rows of three. Year is updated when the spinner changes and when a
 * radio button is checked; the radio handlers also move the spinner to match. Double-clicking a
 * radio button selects its year and then raises DoubleClickEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;

using Jalvovia.Core;
using Jalvovia.BizSelect;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 年份选择对话框
    /// </summary>
    public class YearSelectDlg : BaseDlg
    {
        private NumericUpDown numYear;
        private Label label1;
        int year;
        RadioButton[] radioButton;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {   
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.numYear = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            this.SuspendLayout();
            // 
            // numYear
            // 
            this.numYear.Location = new System.Drawing.Point(15, 3);
            this.numYear.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.numYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(163, 21);
            this.numYear.TabIndex = 2;
            this.numYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numYear.ValueChanged += new System.EventHandler(this.numYear_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "年";
            // 
            // MonthSelectDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numYear);
            this.Name = "MonthSelectDlg";
            this.Size = new System.Drawing.Size(235, 182);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public int Year
        {
            get { return year; }
            set { year = value; }
        }

        public YearSelectDlg()
            : this(DateTime.Now.Year)
        {
        }
        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Row i and column k give index j = i*3+k and position (15+k*64, 46+i*30); for example,
        /// j=7 is row 2, column 1, at (79, 106).
        /// </summary>
        public YearSelectDlg(int mYear)
        {
            InitializeComponent();
            radioButton = new RadioButton[12];
            for (int i = 0; i < 4; i++)
            {
                for (int k = 0; k < 3; k++)
                {
                    int j = i * 3 + k;

                    radioButton[j] = new System.Windows.Forms.RadioButton();
                    radioButton[j].AutoSize = true;
                    radioButton[j].Location = new System.Drawing.Point(15 + k * 64, 46 + i * 30);
                    // The name holds mYear-6+j, and the caption shows one more. With mYear 2024
                    // and j=0, the name is radioButton2018 and the caption is 2019年; the handlers
                    // add 1 back to match the caption.
                    radioButton[j].Name = "radioButton" + (mYear - 6 + j).ToString();
                    radioButton[j].Size = new System.Drawing.Size(46, 17);
                    radioButton[j].TabIndex = j + 2;
                    radioButton[j].TabStop = true;
                    radioButton[j].Text = (mYear - 6 + j + 1).ToString() + "年";
                    radioButton[j].UseVisualStyleBackColor = true;
                    radioButton[j].CheckedChanged += new EventHandler(MonthSelectDlg_CheckedChanged);
                    radioButton[j].MouseDown += (s, me) => { if (me.Clicks == 2) MonthSelectDlg_DoubleClick(s, me); };
                    this.Controls.Add(radioButton[j]);
                }
            }
            // Index 5 stands for mYear-6+5+1, which is mYear itself. Checking it fires
            // CheckedChanged, which sets Year and numYear to the starting year.
            radioButton[5].Checked = true;
        }

        private void numYear_ValueChanged(object sender, EventArgs e)
        {
            year = (int)numYear.Value;
        }

        private void MonthSelectDlg_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton _r = sender as RadioButton;
            string name = _r.Name.Replace("radioButton", "");
            Year = Convert.ToInt32(name) + 1;
            // NumericUpDown throws for values outside its 1900–2050 range, so a radio year must
            // fall inside that range.
            numYear.Value= Year;
            
        }

        private void MonthSelectDlg_DoubleClick(object sender, EventArgs e)
        {
            RadioButton _r = sender as RadioButton;
            string name = _r.Name.Replace("radioButton", "");
            Year = Convert.ToInt32(name) + 1;
            numYear.Value = Year;
            if (DoubleClickEvent != null)
				DoubleClickEvent( sender, e );
        }
    }
}
