/*
 * Resource item entry dialog built in code. A two-column table lays out one label and one editor
 * per row, with row counting the rows as they are added. An optional constructor prefills every
 * field, and OK closes only when a name is entered. Afterwards the caller reads the values through
 * MI_ properties that read the controls directly, with prices parsed to decimals and the class and
 * main-material flag returned as integers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 资源项的输入窗口：编码、名称、规格、单位、材质、各种价格、类别和是否主材
    /// </summary>
    public class FrmMatData : XtraForm
    {
        /// <summary>
        /// The position in this array is the class number that MI_Class returns; index 0 is the
        /// empty entry and means none chosen.
        /// </summary>
        private static readonly string[] Classes = new string[] { "", "材料", "人工", "机械", "加工件", "设备", "构件", "现浇砼", "商品砼", "配合比", "周转材", "低值易耗品" };
        private TableLayoutPanel layout;
        private TextEdit txtCode, txtName, txtType, txtUnit, txtQuality, txtBudgetPrice, txtMarkPrice, txtMarkPrice2, txtAvgPrice, txtCode02, txtJMCode, txtMemo;
        private ComboBoxEdit cboClass;
        private CheckEdit chkMainMat;
        /// <summary>
        /// Incremented by AddRow, so it is both the next free table row and the total row count
        /// used for the window height.
        /// </summary>
        private int row = 0;

        public FrmMatData()
        {
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            // Labels get a fixed 90-pixel column, and editors fill the rest of the width.
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            txtCode = AddText("编码");
            txtName = AddText("名称");
            txtType = AddText("规格型号");
            txtUnit = AddText("单位");
            txtQuality = AddText("材质");
            txtBudgetPrice = AddText("预算价");
            txtMarkPrice = AddText("市场价");
            txtMarkPrice2 = AddText("市场价2");
            txtAvgPrice = AddText("平均价");
            txtCode02 = AddText("编码2");
            txtJMCode = AddText("简码");
            cboClass = new ComboBoxEdit();
            foreach (string c in Classes) cboClass.Properties.Items.Add(c);
            // New entries start with no class chosen.
            cboClass.SelectedIndex = 0;
            AddRow("类别", cboClass);
            chkMainMat = new CheckEdit();
            chkMainMat.Text = "主材";
            // The checkbox row has an empty label because the box carries its own caption.
            AddRow("", chkMainMat);
            txtMemo = AddText("备注");

            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            // The fill layout is added before the bottom button bar, so the bar docks first and
            // the table takes the remaining space.
            Controls.Add(layout);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // There are 14 rows: 11 text rows, the class, the checkbox and the memo. That gives a
            // height of 14*28 + 50 = 442.
            ClientSize = new Size(360, row * 28 + 50);
            Text = "资源项";
        }

        public FrmMatData(string budgetPrice, string code02, string memo, string markPrice, string markPrice2, string quality, string jmCode,
            string code, string name, string type, string matClass, string mainMat, string unit)
            : this()
        {
            txtBudgetPrice.Text = budgetPrice;
            txtCode02.Text = code02;
            txtMemo.Text = memo;
            txtMarkPrice.Text = markPrice;
            txtMarkPrice2.Text = markPrice2;
            txtQuality.Text = quality;
            txtJMCode.Text = jmCode;
            txtCode.Text = code;
            txtName.Text = name;
            txtType.Text = type;
            // Class names match exactly, and null counts as "". An unknown name gives -1 and falls
            // back to index 0, no class.
            int index = Array.IndexOf(Classes, matClass ?? "");
            cboClass.SelectedIndex = index < 0 ? 0 : index;
            // Only the string "1" checks the box; anything else, including null, leaves it
            // unchecked.
            chkMainMat.Checked = mainMat == "1";
            txtUnit.Text = unit;
        }

        private TextEdit AddText(string caption)
        {
            TextEdit edit = new TextEdit();
            AddRow(caption, edit);
            return edit;
        }

        /// <summary>
        /// Each call takes a fixed 28-pixel row, puts the label in column 0 and the editor in
        /// column 1, then advances row.
        /// </summary>
        private void AddRow(string caption, Control edit)
        {
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Dock = DockStyle.Fill;
            edit.Dock = DockStyle.Fill;
            layout.Controls.Add(label, 0, row);
            layout.Controls.Add(edit, 1, row);
            row++;
        }

        /// <summary>
        /// Parses with the current culture and falls back to 0. For example, "12.5" gives 12.5,
        /// while "" or "abc" give 0.
        /// </summary>
        private static decimal ToDecimal(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name is checked; trimming means whitespace alone counts as empty, and the
            // dialog stays open.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请输入名称", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// These properties read the controls live, so they are meaningful after the dialog closes
        /// but before it is disposed.
        /// </summary>
        public string MI_Code { get { return txtCode.Text; } }
        public string MI_Name { get { return txtName.Text; } }
        public string MI_TYPE { get { return txtType.Text; } }
        public string MI_UNIT { get { return txtUnit.Text; } }
        public string MI_Quality { get { return txtQuality.Text; } }
        public decimal MI_BudgetPrice { get { return ToDecimal(txtBudgetPrice.Text); } }
        public decimal MI_MarkPrice { get { return ToDecimal(txtMarkPrice.Text); } }
        public decimal MI_MarkPrice2 { get { return ToDecimal(txtMarkPrice2.Text); } }
        public decimal MI_AvgPrice { get { return ToDecimal(txtAvgPrice.Text); } }
        public string MI_Code02 { get { return txtCode02.Text; } }
        public string JMCode { get { return txtJMCode.Text; } }
        /// <summary>类别序号：1 材料 ... 11 低值易耗品，0 未选</summary>
        public int MI_Class { get { return cboClass.SelectedIndex < 0 ? 0 : cboClass.SelectedIndex; } }
        /// <summary>
        /// Mirrors the constructor's rule: 1 when checked, 0 otherwise.
        /// </summary>
        public int MI_MainMat { get { return chkMainMat.Checked ? 1 : 0; } }
        public string MI_Memo { get { return txtMemo.Text; } }
    }
}
