/*
 * Shows the first table of a query business object's dataset in a pivot grid, with a top panel
 * holding a filter box, a run button, an export button and a combo of saved grid layouts. The run
 * button, or Enter in the filter box, calls Execute on the business object, rebinds the grid and
 * then passes the filter text to SetFilter. Layouts are kept as .Xml files in a folder under the
 * startup path named after the control's runtime type. InitForm fills the combo from those files,
 * picking an item restores that layout, Enter in the combo saves under that name, and Dispose
 * saves under the selected name.
 */
#region

#region

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MachineManageBiz.Query;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using Csla;

#endregion

#endregion

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    ///   机器实时分布
    /// </summary>
    [ToolboxItem(false)]
    public class MachineRealTimeDistributionQueryCtrl : BaseLeaderAnalysisControl
    {
        protected PanelControl panel_Condition;
        private SimpleButton simpleButton1;
        public LabelControl labelControl1;
        private SimpleButton btOk;
        public ButtonEdit Edit_Filter;
        public BindingSource bindingSource1;
        private PanelControl panelControl1;
        private PivotGridControl pivotGridControl1;
        private PivotGridField Field1;
        private PivotGridField Field2;
        private PivotGridField Field3;
        private PivotGridField pivotGridField1;
        private PivotGridField pivotGridField3;
        private PivotGridField pivotGridField4;
        private PivotGridField pivotGridField5;
        /// <summary>
        /// Holds layout names, which are the .Xml file names without folder or extension.
        /// </summary>
        private ComboBoxEdit comboBoxEdit1;

        protected override void Dispose(bool disposing)
        {
            // Saves the current layout before base.Dispose releases the pivot grid.
            if (comboBoxEdit1.SelectedItem != null)
                SaveLayoutStyle(comboBoxEdit1.SelectedItem.ToString());
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        ///   设计器支持所需的方法 - 不要使用代码编辑器修改
        ///   此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineRealTimeDistributionQueryCtrl));
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            panel_Condition = new DevExpress.XtraEditors.PanelControl();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btOk = new DevExpress.XtraEditors.SimpleButton();
            Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            Field3 = new DevExpress.XtraPivotGrid.PivotGridField();
            Field2 = new DevExpress.XtraPivotGrid.PivotGridField();
            Field1 = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panel_Condition).BeginInit();
            panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Edit_Filter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).BeginInit();
            SuspendLayout();
            // 
            // panel_Condition
            // 
            panel_Condition.Controls.Add(comboBoxEdit1);
            panel_Condition.Controls.Add(simpleButton1);
            panel_Condition.Controls.Add(labelControl1);
            panel_Condition.Controls.Add(btOk);
            panel_Condition.Controls.Add(Edit_Filter);
            panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Condition.Location = new System.Drawing.Point(0, 0);
            panel_Condition.Name = "panel_Condition";
            panel_Condition.Size = new System.Drawing.Size(749, 38);
            panel_Condition.TabIndex = 3;
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            comboBoxEdit1.Location = new System.Drawing.Point(608, 8);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit1.Size = new System.Drawing.Size(136, 21);
            comboBoxEdit1.TabIndex = 29;
            comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(comboBoxEdit1_SelectedIndexChanged);
            comboBoxEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBoxEdit1_KeyDown);
            // 
            // simpleButton1
            // 
            simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            simpleButton1.Location = new System.Drawing.Point(347, 6);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(75, 23);
            simpleButton1.TabIndex = 28;
            simpleButton1.Text = "导出(&E)";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            simpleButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(simpleButton1_KeyDown);
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 13);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 27;
            labelControl1.Text = "模糊检索";
            // 
            // btOk
            // 
            btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            btOk.Location = new System.Drawing.Point(266, 6);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(75, 23);
            btOk.TabIndex = 26;
            btOk.Text = "确定(&O)";
            btOk.Click += new System.EventHandler(btOk_Click);
            btOk.KeyDown += new System.Windows.Forms.KeyEventHandler(btOk_KeyDown);
            // 
            // Edit_Filter
            // 
            Edit_Filter.Location = new System.Drawing.Point(66, 8);
            Edit_Filter.Name = "Edit_Filter";
            Edit_Filter.Size = new System.Drawing.Size(183, 21);
            Edit_Filter.TabIndex = 1;
            Edit_Filter.ToolTip = "输入名称或编码可模糊查询";
            Edit_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(btOk_KeyDown);
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(pivotGridControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 38);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(749, 341);
            panelControl1.TabIndex = 4;
            // 
            // Field3
            // 
            Field3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            Field3.AreaIndex = 2;
            Field3.Caption = "规格型号";
            Field3.FieldName = "MatType";
            Field3.Name = "Field3";
            // 
            // Field2
            // 
            Field2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            Field2.AreaIndex = 0;
            Field2.Caption = "设备名称";
            Field2.FieldName = "MatName";
            Field2.Name = "Field2";
            // 
            // Field1
            // 
            Field1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            Field1.AreaIndex = 1;
            Field1.Caption = "设备编码";
            Field1.FieldName = "MatCode";
            Field1.Name = "Field1";
            Field1.Options.ShowCustomTotals = false;
            Field1.Options.ShowGrandTotal = false;
            Field1.Options.ShowTotals = false;
            // 
            // pivotGridField1
            // 
            pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            pivotGridField1.AreaIndex = 3;
            pivotGridField1.Caption = "计量单位";
            pivotGridField1.FieldName = "MatUnit";
            pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField3
            // 
            pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            pivotGridField3.AreaIndex = 0;
            pivotGridField3.Caption = "项目名称";
            pivotGridField3.ExpandedInFieldsGroup = false;
            pivotGridField3.FieldName = "PrjName";
            pivotGridField3.Name = "pivotGridField3";
            pivotGridField3.Options.ShowCustomTotals = false;
            pivotGridField3.Options.ShowGrandTotal = false;
            pivotGridField3.Options.ShowTotals = false;
            // 
            // pivotGridField4
            // 
            pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            pivotGridField4.AreaIndex = 1;
            pivotGridField4.Caption = "来源";
            pivotGridField4.FieldName = "ComeFrom";
            pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            pivotGridField5.AreaIndex = 0;
            pivotGridField5.Caption = "数量";
            pivotGridField5.CellFormat.FormatString = "d";
            pivotGridField5.FieldName = "Amount";
            pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridControl1
            // 
            pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            pivotGridControl1.DataSource = bindingSource1;
            pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            Field1,
            Field2,
            Field3,
            pivotGridField1,
            pivotGridField3,
            pivotGridField4,
            pivotGridField5});
            pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            pivotGridControl1.Name = "pivotGridControl1";
            pivotGridControl1.OptionsLayout.StoreAllOptions = true;
            pivotGridControl1.OptionsLayout.StoreAppearance = true;
            pivotGridControl1.OptionsView.ShowColumnTotals = false;
            pivotGridControl1.OptionsView.ShowDataHeaders = false;
            pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            pivotGridControl1.OptionsView.TotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            pivotGridControl1.Size = new System.Drawing.Size(749, 341);
            pivotGridControl1.TabIndex = 1;
            // 
            // MachineRealTimeDistributionQueryCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            Controls.Add(panelControl1);
            Controls.Add(panel_Condition);
            Name = "MachineRealTimeDistributionQueryCtrl";
            Size = new System.Drawing.Size(749, 379);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panel_Condition).EndInit();
            panel_Condition.ResumeLayout(false);
            panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Edit_Filter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).EndInit();
            ResumeLayout(false);

        }

        #endregion
        #region 组件设计器

        private System.ComponentModel.IContainer components = null;

        #endregion
        public MachineRealTimeDistributionQueryCtrl()
        {
            // InitializeComponent must run first, because InitForm fills comboBoxEdit1. Setting
            // its SelectedIndex raises SelectedIndexChanged, which loads a layout into
            // pivotGridControl1.
            InitializeComponent();
            BizObject = new MachineRealTimeDistributionQueryBiz();
            InitForm();
        }
        public override void Rebind()
        {
            // BizObject must implement IGetDataSet, and its dataset must hold at least one table.
            bindingSource1.DataSource =
                (BizObject as IGetDataSet).GetDataSet().Tables[0];
        }
        public override void InitForm()
        {
            base.InitForm();
            // GetType is the runtime type, so a subclass gets its own folder.
            string dataPath = Application.StartupPath + @"\" +
                            GetType().Name + @"\";
            if (!Directory.Exists(dataPath)) Directory.CreateDirectory(dataPath);
            string[] filePaths = Directory.GetFiles(dataPath, "*.Xml");
            foreach (string t in filePaths)
            {
                // Cuts the name out from between the last backslash and the four-character
                // extension. For "D:\a\b.Xml" (length 10, last backslash at 4), this is
                // Substring(5, 10-4-5) = "b".
                string title=t.Substring(t.LastIndexOf("\\")+1,t.Length -t.LastIndexOf("\\")-5);
                // Inserting this name at index 0 keeps it first in the list.
                if (title == "黙认样式") comboBoxEdit1.Properties.Items.Insert(0,title);
                else                     comboBoxEdit1.Properties.Items.Add(title);
            }
            // With no files there is still one name to select. If files exist but none has this
            // name, IndexOf returns -1 and nothing is selected.
            if (comboBoxEdit1.Properties.Items.Count==0) comboBoxEdit1.Properties.Items.Add("黙认样式");
            comboBoxEdit1.SelectedIndex = comboBoxEdit1.Properties.Items.IndexOf("黙认样式");
        }
        /// <summary>
        /// 保存样式
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveLayoutStyle(string fileName)
        {
            // A null or empty name writes nothing.
            if (String.IsNullOrEmpty(fileName)) return;
            string dataPath = Application.StartupPath + @"\" +
                              GetType().Name + @"\";
            if (!Directory.Exists(dataPath)) Directory.CreateDirectory(dataPath);
            string path = Application.StartupPath + @"\" + GetType().Name + @"\" + fileName + ".Xml";
            pivotGridControl1.SaveLayoutToXml(path);
        }
        /// <summary>
        /// 读取样式
        /// </summary>
        /// <param name="fileName"></param>
        public void LoadLayoutStyle(string fileName)
        {
            string dataPath = Application.StartupPath + @"\" +
                              GetType().Name + @"\";
            string path = Application.StartupPath + @"\" + GetType().Name + @"\" + fileName + ".Xml"; 
            // A name with no file, such as the added default, leaves the grid layout unchanged.
            if (!File.Exists(path)) return;
            pivotGridControl1.RestoreLayoutFromXml(path);
        }
        /// <summary>
        /// Does nothing in this class. It is called after every rebind with the filter box text.
        /// </summary>
        public virtual void SetFilter(string filter)
        {
        }
        /// <summary>
        /// 导出结果
        /// </summary>
        /// <returns></returns>
        public virtual bool Export()
        {
            string path = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty path exports nothing, and the method returns true either way.
            if (path != "")
            {
                pivotGridControl1.ExportToXls(path);
            }
            return true;
        }
        private void btOk_Click(object sender, EventArgs e)
        {
            (BizObject as IExecute).Execute();
            // Rebind reads the dataset that Execute has just filled, so these two calls must stay
            // in this order.
            Rebind();
            SetFilter(Edit_Filter.Text);
        }
        private void btOk_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter. This handler also serves the filter box.
            if (e.KeyValue == 13)
            {
                (BizObject as IExecute).Execute();
                Rebind();
                SetFilter(Edit_Filter.Text);
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }
        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue ==13) Export();
        }
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadLayoutStyle((string)comboBoxEdit1.SelectedItem);
        }
        private void comboBoxEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, saves the layout under the selected name. The name is added to the list
            // only if IndexOf does not find it, so the list gets no duplicates.
            if (e.KeyValue == 13 && !String.IsNullOrEmpty((string)comboBoxEdit1.SelectedItem))
            {
                SaveLayoutStyle((string)comboBoxEdit1.SelectedItem);
                if (comboBoxEdit1.Properties.Items.IndexOf((string)comboBoxEdit1.SelectedItem) == -1) 
                    comboBoxEdit1.Properties.Items.Add((string)comboBoxEdit1.SelectedItem);
            }
        }
    }
}
