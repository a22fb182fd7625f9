/*
 * Shows a per-period project output value query in a banded grid, with a free-text filter, Excel
 * export and named grid layouts saved as XML files. The constructor sets BizObject before InitForm
 * runs. The month button writes a monthly period into the biz object. The OK button runs the
 * query, rebinds ResultList and then applies the filter text. Typing in the filter box reapplies
 * the filter without running the query again. Layouts live in StartupPath\Temp\<type name>\ as
 * <name>.Xml, and the combo box lists them. Pressing Enter saves the current layout under the
 * entered name, and choosing an entry restores it.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.Core.Interface;

using Jalvovia.BaseForm;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageBiz.Query;
using DevExpress.XtraEditors.Controls;

namespace Jalvovia.ProjectManageForm.QueryCtrl
{
    public partial class ProjectOutputValueQueryListCtrl : BaseLeaderAnalysisControl
    {
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public ProjectOutputValueQueryListCtrl()
        {
            InitializeComponent();

            // BizObject has to be set before InitForm and Rebind, since Rebind clears the binding
            // when it is null.
            BizObject = new ProjectOutputValuedQueryListBiz();
            InitForm();
        }
        #endregion


        #region PrintGridControl
        /// <summary>
        /// Backing field of Filter; it holds the trimmed filter text last typed into Edit_Filter.
        /// </summary>
        private string a;
        public string Filter
        {
            get { return a; }
            set { a = value; }
        }
        public override void InitForm()
        {
            base.InitForm();

            // Each control type gets its own layout folder, so layouts of different query controls
            // do not mix.
            string filePath = System.Windows.Forms.Application.StartupPath + "\\Temp\\" + this.GetType().Name + "\\";

            bool res = System.IO.Directory.Exists(filePath);
            if (!res) System.IO.Directory.CreateDirectory(filePath);
            comboBoxEdit1.Properties.Items.Clear();

            string[] FilesArr = System.IO.Directory.GetFiles(filePath, "*.Xml");

            foreach (String filename in FilesArr)
            {
                // Keeps only the file name without its 4-character extension, e.g. "C:\T\Wide.Xml"
                // (length 13, last backslash at 4) gives Substring(5, 13-4-5=4) = "Wide".
                String f = filename.Substring(filename.LastIndexOf("\\") + 1, filename.Length - filename.LastIndexOf("\\") - 5);
                // The "黙认样式" layout is kept first in the list, whatever order GetFiles returns.
                if (f == "黙认样式")
                    comboBoxEdit1.Properties.Items.Insert(0, f);
                else
                    comboBoxEdit1.Properties.Items.Add(f);
            }
            // With an empty folder the default name is still offered; loading it does nothing
            // until a file of that name is saved.
            if (comboBoxEdit1.Properties.Items.Count == 0)
                comboBoxEdit1.Properties.Items.Add("黙认样式");
            comboBoxEdit1.SelectedIndex = comboBoxEdit1.Properties.Items.IndexOf("黙认样式");

        }

        public override void Rebind()
        {
            if (BizObject == null)
            {
                projectOutputValuedBizBindingSource.DataSource = "";
                return;
            }
            try
            {
                // After the base rebind, the grid binds to the biz object's ResultList, and the
                // period button shows the current period's DisplayName.
                base.Rebind();

                this.projectOutputValuedBizBindingSource.DataSource = (BizObject as ProjectOutputValuedQueryListBiz).ResultList;
                btnEdit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
            catch (Exception)
            {
               
            }
        }

        public virtual bool Export()
        {
            string fileName = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty name means the save dialog was cancelled, so nothing is written; the method
            // returns true in both cases.
            if (fileName != "")
                bandedGridView2.ExportToXls(fileName);
            return true;
        }
        
        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
        }

        private void btnEdit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The month picker opens on the current year and month, not on the period already
            // stored.
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;

           FloatForm form = new FloatForm(sender as System.Windows.Forms.Control,
                new MonthSelectDlg(year, month));

            // On confirm the period becomes a single month starting at the picked year and month.
            // The query does not run here; btOk_Click does that.
            if (form.Execute())
            {
                MonthSelectDlg dlg = form.GridView as MonthSelectDlg ;

                (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
                (BizObject as IStatPeriod).GetStatPeriod().BeginYear = dlg.Year;
                (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = dlg.Month;

                btnEdit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            (this.BizObject as IExecute).Execute();

            // The order matters: Execute fills the results, Rebind binds them to the grid, and
            // only then is the filter applied to the new rows.
            this.Rebind();

            SetFilter(Edit_Filter.Text);
        }
        private void SetFilter(string filter)
        {
            this.bandedGridView2.ActiveFilterString = GetConditon(filter);
        }
        private string GetConditon(string filter)
        {
            // Single quotes are doubled so the text stays inside the quoted Like literal, e.g.
            // O'Neil becomes O''Neil. A null filter is kept and appends nothing.
            filter = filter == null ? filter : filter.Replace("'", "''");
            StringBuilder Condition = new StringBuilder();
            // Builds one criteria string that ORs a Like '%text%' test over the listed columns, so
            // a row matches when any of them contains the text. An empty filter gives Like '%%' on
            // every column.
            Condition.Append(" C1 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C2 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C3 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C4 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C5 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C6 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C7 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C8 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C9 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C10 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C11 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C12 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C13 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C15 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C16 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C17 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C18 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C24ZTM1 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C25ZTM2 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C26ZTM3 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C27ZTM4 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C28ZTM5 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C29ZTM6 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C30ZTM7 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C31ZTM8 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C32ZTM9 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C33ZTM10 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C34ZTM11 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C35ZTM12 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C56JGCZM1 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C183XX1 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C184XX2 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C186XMRY2 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C187XMRY3 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C188XMRY4 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C189XMRY5 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C190XMRY6 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C191XMRY7 Like '%");
            Condition.Append(filter);
            Condition.Append("%' Or  C192XMRY8 Like '%");
            Condition.Append(filter);
            Condition.Append("%' ");


            return Condition.ToString();

        }

        private void Edit_Filter_EditValueChanged(object sender, EventArgs e)
        {
            // The text is trimmed here. btOk_Click passes the untrimmed Edit_Filter.Text instead.
            this.Filter = this.Edit_Filter.Text.Trim();
            Find();
        }
        protected virtual void Find()
        {
            // Filter stays null until the filter box has first changed.
            if (Filter != null)
            {
                SetFilter(Filter);
            }
        }

        private void comboBoxEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is the Enter key. The layout is saved under the selected name, and the
            // name is added to the list only if it is not already there, so saving again
            // overwrites the file without duplicating the entry.
            if (e.KeyValue == 13 && !string.IsNullOrEmpty((string)comboBoxEdit1.SelectedItem))
            {
                SaveLayoutStyle((string)comboBoxEdit1.SelectedItem);

                if (comboBoxEdit1.Properties.Items.IndexOf((string)comboBoxEdit1.SelectedItem) == -1)
                    comboBoxEdit1.Properties.Items.Add((string)comboBoxEdit1.SelectedItem);
            }
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadLayoutStyle((string)comboBoxEdit1.SelectedItem);
        }
        public void SaveLayoutStyle(string fileName)
        {
            // A null or empty name would make a file called ".Xml", so it is rejected.
            if (string.IsNullOrEmpty(fileName))
                return;
            string filePath = System.Windows.Forms.Application.StartupPath + "\\Temp\\" + this.GetType().Name + "\\";
          
            bool res = System.IO.Directory.Exists(filePath);

            // The folder is created again if needed, because it may have been deleted since
            // InitForm.
            if (!res) System.IO.Directory.CreateDirectory(filePath);
            string xmlStylePath = filePath + fileName + ".Xml";

            bandedGridView2.SaveLayoutToXml(xmlStylePath);

        }
        public void LoadLayoutStyle(string fileName)
        {
            string filePath = System.Windows.Forms.Application.StartupPath + "\\Temp\\" + this.GetType().Name + "\\";
            string xmlStylePath = filePath + fileName + ".Xml";
            // A name with no saved file, such as the default entry before its first save, leaves
            // the current layout unchanged.
            if (!System.IO.File.Exists(xmlStylePath)) return;

            bandedGridView2.RestoreLayoutFromXml(xmlStylePath);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }
    }
}
