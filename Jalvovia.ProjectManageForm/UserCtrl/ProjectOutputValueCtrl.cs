// ProjectOutputValueCtrl, the part that ProjectOutputForm hosts for a ProjectOutputValuedBiz record. The record
// carries the month (IMonth) and some two hundred monthly values, which are edited in a property list.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.ProjectManageForm.UserCtrl
{
    /// <summary>
    /// 项目产值填报
    /// </summary>
    [ToolboxItem(false)]
    public class ProjectOutputValueCtrl : BaseModifyCtrl
    {
        private PanelControl panel_Head;
        private LabelControl label_Month;
        private ButtonEdit btnEdit_Month;
        /// <summary>
        /// The property list edits the record's public properties directly. Sorting is turned off,
        /// so entries appear in the order the type reports them, without alphabetical order or
        /// categories.
        /// </summary>
        private PropertyGrid propertyGrid1;

        public ProjectOutputValueCtrl()
        {
            // The month editor's text box is disabled, so the month can only be changed through
            // the button dialog. The property list is added before the panel so the panel docks on
            // top.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel_Head = new PanelControl();
            this.label_Month = new LabelControl();
            this.btnEdit_Month = new ButtonEdit();
            this.propertyGrid1 = new PropertyGrid();
            this.SuspendLayout();
            this.label_Month.Text = "月份";
            this.label_Month.Location = new System.Drawing.Point(8, 10);
            this.label_Month.Size = new System.Drawing.Size(40, 20);
            this.btnEdit_Month.Name = "btnEdit_Month";
            this.btnEdit_Month.Location = new System.Drawing.Point(52, 7);
            this.btnEdit_Month.Size = new System.Drawing.Size(140, 21);
            this.btnEdit_Month.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.btnEdit_Month.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btnEdit_Month.ButtonClick += new ButtonPressedEventHandler(this.btnEdit_Month_ButtonClick);
            this.panel_Head.Controls.Add(this.label_Month);
            this.panel_Head.Controls.Add(this.btnEdit_Month);
            this.panel_Head.Dock = DockStyle.Top;
            this.panel_Head.Size = new System.Drawing.Size(600, 36);
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.PropertySort = PropertySort.NoSort;
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.panel_Head);
            this.Name = "ProjectOutputValueCtrl";
            this.Size = new System.Drawing.Size(600, 480);
            this.ResumeLayout(false);
        }

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                // Read-only mode disables both the property list and the month button, so neither
                // the values nor the month can be changed.
                this.propertyGrid1.Enabled = !value;
                this.btnEdit_Month.Enabled = !value;
            }
        }

        public override void Rebind()
        {
            // A null record is allowed here: a null SelectedObject empties the property list, and
            // the month text becomes "".
            this.propertyGrid1.SelectedObject = this.BizObject;
            IMonth month = this.BizObject as IMonth;
            // The month editor is not data-bound, so its text is set by hand here and again after
            // each month change.
            this.btnEdit_Month.Text = month == null ? "" : month.DisplayMonth;
        }

        /// <summary>
        /// 选择填报月份
        /// </summary>
        private void btnEdit_Month_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            IMonth month = this.BizObject as IMonth;
            if (month == null)
                return;
            // The dialog opens on the record's current year and month. A record that does not
            // implement IMonth returns before this point.
            FloatForm form = new FloatForm(sender as Control, new MonthSelectDlg(month.BizYear, month.BizMonth));
            if (form.Execute())
            {
                MonthSelectDlg dlg = form.GridView as MonthSelectDlg;
                month.BizYear = dlg.Year;
                month.BizMonth = dlg.Month;
                // BizYear and BizMonth are written first, so DisplayMonth shows the new month. For
                // example, picking the third month of a year shows that month's DisplayMonth text.
                this.btnEdit_Month.Text = month.DisplayMonth;
            }
        }
    }
}
