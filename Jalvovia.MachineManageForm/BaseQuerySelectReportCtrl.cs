/*
 * Hosts one report grid control under a condition bar, and lets the user save, list and restore
 * the grid's column layout as XML files named after the layout. The files live in Temp\<concrete
 * class name>\ under the startup folder, so each subclass keeps its own set. AddPart installs the
 * grid and calls InitForm, which fills the combo from those files and selects the "黙认样式" entry;
 * that selection change restores the layout, and OnLoad then writes the current layout back under
 * the selected name. Execute stamps the current project onto the business object, runs it and
 * rebinds the grid, while the filter box and Export also act on that grid.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;

namespace Jalvovia.MachineManageForm
{
    public partial class BaseQuerySelectReportCtrl : Jalvovia.BaseBizForm.BaseQueryCtrl, IExport
    {
        public BaseQuerySelectReportCtrl()
        {
            InitializeComponent();
        }
        public override void InitForm()
        {
            base.InitForm();
            //试图布局格式
            string _tmpFolder = System.Windows.Forms.Application.StartupPath + "\\Temp\\" + this.GetType().Name + "\\";

            if (!System.IO.Directory.Exists(_tmpFolder))
                System.IO.Directory.CreateDirectory(_tmpFolder);

            this.comboBoxEdit1.Properties.Items.Clear();
            //列出所有文件
            string[] AllFiles = System.IO.Directory.GetFiles(_tmpFolder, "*.Xml");

            foreach (string file in AllFiles)
            {
                // Strips the folder and the four-character extension: for "C:\T\a.Xml" the last
                // backslash is at 4, so the name starts at 5 with length 10-4-5=1, giving "a".
                string filename = file.Substring(file.LastIndexOf("\\") + 1, file.Length - file.LastIndexOf("\\") - 5);
                // Puts the "黙认样式" entry first in the list.
                if (filename == "黙认样式")
                    this.comboBoxEdit1.Properties.Items.Insert(0, filename);
                else
                    this.comboBoxEdit1.Properties.Items.Add(filename);
            }
            // With no saved files, "黙认样式" is still offered so there is a name to save under.
            if (this.comboBoxEdit1.Properties.Items.Count == 0)
                this.comboBoxEdit1.Properties.Items.Add("黙认样式");
            // If files exist but none is "黙认样式", IndexOf gives -1 and nothing is selected;
            // otherwise SelectedIndexChanged fires and restores that layout.
            this.comboBoxEdit1.SelectedIndex = this.comboBoxEdit1.Properties.Items.IndexOf("黙认样式");
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Saves the grid's current layout under the selected name, so the first load creates
            // the file for that name.
            SaveGridViewLayoutStyle();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public void SaveGridViewLayoutStyle()
        {
            // A name typed into the combo is saved as well, and appended to the list if it is new.
            if (!string.IsNullOrEmpty((string)this.comboBoxEdit1.SelectedItem))
            {
                this.SaveLayoutStyle((string)this.comboBoxEdit1.SelectedItem);
                if (this.comboBoxEdit1.Properties.Items.IndexOf((string)this.comboBoxEdit1.SelectedItem) == -1)
                    this.comboBoxEdit1.Properties.Items.Add((string)this.comboBoxEdit1.SelectedItem);
            }
        }

        
        private void comboBoxEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter (key code 13) saves the layout under whatever name is in the combo.
            if (e.KeyValue == 13)
            {
                SaveGridViewLayoutStyle();
            }
        }
        public BaseQuerySelectReportCtrl(object bizObject)
        {
            InitializeComponent();
            // The period selector works on the same business object.
            this.BizObject = bizObject;
            this.periodSelectCtrl1.BizObject = bizObject;
        }
        BaseGridReportCtrl gridCtrl;
        public BaseGridReportCtrl GridCtrl
        {
            get { return gridCtrl; }
            set { gridCtrl = value; }
        }
        string filter;
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public void AddPart(BaseGridReportCtrl control)
        {
            this.panel_Main.Controls.Add(control);
            control.Width = this.panel_Main.Width;
            control.Height = this.panel_Main.Height;
            this.panel_Main.Dock = DockStyle.Fill;
            control.Dock = DockStyle.Fill;
            this.GridCtrl = control;
            // Runs after GridCtrl is set because InitForm's selection change loads a layout into
            // GridCtrl's grid view.
            InitForm();
        }

       

        private void btOk_Click(object sender, EventArgs e)
        {
            Execute();
        }
        public override bool Execute()
        {
            // The business object is also used as IPrj; the Id and Name of the parent BaseForm's
            // current project are copied onto it before it runs.
            if (!(this.BizObject is IExecute))
                throw new NotSupportedException("类型错误，不支持接口 IExecute ");

            (this.BizObject as IPrj).PrjId = ((Jalvovia.Core.CustomCodeInfo<Jalvovia.Platform.DeptInfo>)(ParentForm as BaseForm.BaseForm).Context.CurrPrjInfo).Id;
            (this.BizObject as IPrj).PrjName = ((Jalvovia.Core.CustomCodeInfo<Jalvovia.Platform.DeptInfo>)(ParentForm as BaseForm.BaseForm).Context.CurrPrjInfo).Name;
            if ((this.BizObject as IExecute).Execute())
            {
                // Only a successful run pushes the business object to the grid and rebinds it.
                Rebind();
                return true;
            }
            else
                return false;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        

        private void Edit_Filter_EditValueChanged(object sender, EventArgs e)
        {
            // Each edit refilters; an emptied box sets Filter to "", which is still passed to
            // SetFilter.
            Filter = this.Edit_Filter.Text.Trim();
            Find();
        }
        /// <summary>
        /// 按关键字查找
        /// </summary>
        protected virtual void Find()
        {
            // Filter is null only until the filter box is first edited.
            if (Filter != null)
            {
                GridCtrl.SetFilter(Filter);
            }
        }
        /// <summary>
        /// 重新绑定
        /// </summary>
        public override void Rebind()
        {
            if (GridCtrl != null)
            {
                GridCtrl.BizObject = BizObject;
                GridCtrl.Rebind();
            }
        }
        public virtual bool Export()
        {

            string filUrl = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty path from the dialog skips the export; the method returns true either way.
            if (filUrl != "")
                PubUtil.ExportTo(this.GridCtrl.gridView, new ExportXlsProvider(filUrl));

            return true;
        }

        private void panel_Condition_Paint(object sender, PaintEventArgs e)
        {

        }

        private void periodSelectCtrl1_Load(object sender, EventArgs e)
        {

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void panel_Main_Paint(object sender, PaintEventArgs e)
        {

        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {

        }



        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadLayoutStyle((string)this.comboBoxEdit1.SelectedItem);
        }
        public void SaveLayoutStyle(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return;
            string _tmpFolder = Application.StartupPath + "\\Temp\\" + this.GetType().Name + "\\";
            if (!System.IO.Directory.Exists(_tmpFolder))
                System.IO.Directory.CreateDirectory(_tmpFolder);
            // Name "a" becomes <startup>\Temp\<class name>\a.Xml, the same path InitForm lists and
            // LoadLayoutStyle reads.
            string fileFullName = _tmpFolder + fileName + ".Xml";
            this.GridCtrl.gridView.SaveLayoutToXml(fileFullName);


        }
        public void LoadLayoutStyle(string fileName)
        {

            string _tmpFolder = Application.StartupPath + "\\Temp\\" + this.GetType().Name + "\\";
            string fileFullName = _tmpFolder + fileName + ".Xml";

            // A name with no saved file leaves the current layout unchanged.
            if (!System.IO.File.Exists(fileFullName))
                return;

            if (this.GridCtrl.gridView != null)
            {
                this.GridCtrl.gridView.RestoreLayoutFromXml(fileFullName);
            }
        }

    }
}
