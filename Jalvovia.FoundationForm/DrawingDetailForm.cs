/*
 * Drawing registration dialog built entirely in code. One of three constructors supplies the
 * DrawingItem: a new one for the context's current project, one loaded by id, or one passed in.
 * Text editors for the drawing fields are bound through a BindingSource, and a grid lists the
 * item's SendRecords. OK pushes pending edits, forces the object dirty, saves it, and exposes the
 * saved instance through BizObject; a failure leaves the form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using Jalvovia.FoundationBiz;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 图纸登记：新建(当前工程)、按 ID 修改、或以复制的图纸新建；上部为图纸，下部为转发记录，确定即保存
    /// </summary>
    public class DrawingDetailForm : XtraForm
    {
        private DrawingItem _BizObject;
        private BindingSource bindingSource;
        private DataGridView gridSend;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// Requires context.CurrPrjInfo to be set, because NewItem copies its id, name and code.
        /// </summary>
        public DrawingDetailForm(MyContext context)
            : this(NewItem(context), context)
        {
        }

        public DrawingDetailForm(string id, MyContext context)
            : this(DrawingItem.GetById(id), context)
        {
        }

        /// <summary>
        /// The general constructor; the other two only decide where the item comes from.
        /// </summary>
        public DrawingDetailForm(DrawingItem item, MyContext context)
        {
            _BizObject = item;
            bindingSource = new BindingSource();
            bindingSource.DataSource = _BizObject;

            // Each row pairs a caption with the DrawingItem property that its editor binds to.
            string[,] fields = new string[,] { { "图号", "DrawingNo" }, { "张号", "SheetNo" }, { "版次", "Edition" },
                { "图纸名称", "DrawingName" }, { "专业", "Major" }, { "收到日期", "ReceiveDate" }, { "收到份数", "ReceiveCount" }, { "备注", "Memo" } };
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            // The panel fits two editors per row: 8 fields give (8+1)/2 = 4 rows, so the height is
            // 20 + 4*30 = 140.
            top.Height = 20 + (fields.GetLength(0) + 1) / 2 * 30;
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                // Even indexes go in the left column and odd ones at x offset 330. For example, i
                // = 5 gives x = 330 and y = 12 + 2*30 = 72.
                int x = (i % 2) * 330, y = 12 + (i / 2) * 30;
                LabelControl label = new LabelControl();
                label.Text = fields[i, 0];
                label.Location = new Point(12 + x, y + 3);
                top.Controls.Add(label);
                TextEdit edit = new TextEdit();
                edit.Name = "Edit_" + fields[i, 1];
                edit.Location = new Point(80 + x, y);
                edit.Size = new Size(230, 21);
                // The binding is created with formatting enabled, so values such as the date and
                // count are converted to and from text.
                edit.DataBindings.Add(new Binding("Text", bindingSource, fields[i, 1], true));
                top.Controls.Add(edit);
            }

            gridSend = new DataGridView();
            gridSend.Dock = DockStyle.Fill;
            // Automatic columns are off, so the grid shows only the four columns defined below.
            gridSend.AutoGenerateColumns = false;
            string[,] sendCols = new string[,] { { "转发单位", "SendUnit" }, { "转发日期", "SendDate" }, { "发图份数", "SendCount" }, { "签收人", "Receiver" } };
            for (int i = 0; i < sendCols.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = sendCols[i, 0];
                col.DataPropertyName = sendCols[i, 1];
                col.Width = 140;
                gridSend.Columns.Add(col);
            }
            gridSend.DataSource = _BizObject.SendRecords;

            btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            // With right-to-left flow, Cancel, added first, sits rightmost and OK sits to its
            // left.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);

            // WinForms docks controls starting from the last one added, so the buttons take the
            // bottom, the panel takes the top, and the grid, added first, fills what is left.
            Controls.Add(gridSend);
            Controls.Add(top);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            Text = "图纸";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(680, 420);
        }

        private static DrawingItem NewItem(MyContext context)
        {
            // A new item comes from the data portal's Create and is then stamped with the current
            // project's id, name and code.
            DrawingItem item = DataPortal.Create<DrawingItem>();
            item.PrjId = context.CurrPrjInfo.Id;
            item.PrjName = context.CurrPrjInfo.Name;
            item.PrjCode = context.CurrPrjInfo.Code;
            return item;
        }

        /// <summary>
        /// 保存后的图纸
        /// </summary>
        public DrawingItem BizObject
        {
            get { return _BizObject; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource.EndEdit();
                gridSend.EndEdit();
                // Marking the object dirty makes Save treat it as changed whatever was edited.
                _BizObject.DoMarkDirty();
                // The reference is replaced by the instance that Save returns, so BizObject gives
                // the saved copy after an OK result.
                _BizObject = _BizObject.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
