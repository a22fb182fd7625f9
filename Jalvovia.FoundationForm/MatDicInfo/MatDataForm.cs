/*
 * Builds a two-column form of captions and text editors, each bound through bindingSource1 to one
 * property of a MatInfoEx. The BizObject set by the caller appears once Rebind is called. In new
 * mode, Save checks the name, saves the item and closes with OK, while Save and new saves and then
 * swaps in a fresh item. In edit mode, saving only pushes the inputs into the object and closes,
 * leaving the database write to the caller. BizObject must be set before any save, since SaveNew
 * reads its Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm.MatDicInfo
{
    /// <summary>
    /// 资源项的编辑窗口：新建时(isEdit 为 false)保存到数据库，“保存并新增”接着建下一项；
    /// 修改时(isEdit 为 true)只带回输入，由调用者保存
    /// </summary>
    public class MatDataForm : XtraForm
    {
        private bool _IsEdit;
        private MatInfoEx _BizObject;
        protected BindingSource bindingSource1;
        private TableLayoutPanel layout;
        private SimpleButton btnSave;
        private SimpleButton btnSaveNew;
        private SimpleButton btnCancel;
        /// <summary>
        /// Next free table row for AddRow. After the constructor it equals the number of field
        /// rows, 13, and it is used to size the form.
        /// </summary>
        private int row = 0;

        public MatDataForm(bool isEdit)
        {
            _IsEdit = isEdit;
            bindingSource1 = new BindingSource();
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            AddRow("编码", new TextEdit(), "Code");
            AddRow("名称", new TextEdit(), "Name");
            AddRow("规格型号", new TextEdit(), "MatType");
            AddRow("材质", new TextEdit(), "Quality");
            AddRow("编码2", new TextEdit(), "Code1");
            AddRow("单位", new TextEdit(), "Unit");
            AddRow("预算价", new TextEdit(), "BudgetPrice");
            AddRow("公司指导价", new TextEdit(), "CompanyPrice");
            AddRow("公司指导价2", new TextEdit(), "CompanyPrice1");
            AddRow("平均价", new TextEdit(), "AvgPrice");
            AddRow("助记码", new TextEdit(), "ZJCode");
            AddRow("类别", new TextEdit(), "MatClass");
            AddRow("备注", new TextEdit(), "Memo");

            btnSave = new SimpleButton();
            btnSave.Text = "保存";
            btnSave.Click += new EventHandler(btnSave_Click);
            btnSaveNew = new SimpleButton();
            btnSaveNew.Text = "保存并新增";
            // Only offered for new items: in edit mode SaveNew writes nothing, so there is no
            // saved item to follow with a new one.
            btnSaveNew.Visible = !isEdit;
            btnSaveNew.Click += new EventHandler(btnSaveNew_Click);
            btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            // With right-to-left flow the first button added sits at the right edge, so from left
            // to right the buttons read Save, Save and new, Cancel.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnSaveNew);
            buttons.Controls.Add(btnSave);
            Controls.Add(layout);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
            // Height is 28 per field row plus 50 for the button strip: 13 rows give 13*28+50 =
            // 414.
            ClientSize = new Size(380, row * 28 + 50);
            Text = isEdit ? "编辑资源项" : "新增资源项";
        }

        private void AddRow(string caption, BaseEdit edit, string member)
        {
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Dock = DockStyle.Fill;
            edit.Dock = DockStyle.Fill;
            // Binds EditValue to the named property with formatting on and OnPropertyChanged
            // updates, so the object changes as the user types, not only when focus leaves the
            // editor.
            edit.DataBindings.Add("EditValue", bindingSource1, member, true, DataSourceUpdateMode.OnPropertyChanged);
            layout.Controls.Add(label, 0, row);
            layout.Controls.Add(edit, 1, row);
            row++;
        }

        /// <summary>
        /// 编辑的资源项
        /// </summary>
        public MatInfoEx BizObject
        {
            get { return _BizObject; }
            set { _BizObject = value; }
        }

        public virtual void Rebind()
        {
            bindingSource1.DataSource = _BizObject;
            // ResetBindings(false) makes every bound editor reread its value, because the object
            // behind the binding source may just have been replaced.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// 新建下一项：同一目录，编码取下一个流水号
        /// </summary>
        public virtual void DoNew()
        {
            // The new item keeps the current item's MID and MCode, so it stays in the same
            // directory. Its Code is MCode followed by the Code that GetCodeByMCode returns for a
            // probe whose Code is that MCode. For example, MCode "A1" and a returned Code "005"
            // give "A1005".
            MatInfoEx item = BaseInstanceBiz<MatInfoEx>.New();
            item.MID = BizObject.MID;
            item.MCode = BizObject.MCode;
            MatInfoEx e = new MatInfoEx();
            e.Code = item.MCode;
            item.Code = item.MCode + MatInfoEx.GetCodeByMCode(e).Code;
            BizObject = item;
            Rebind();
        }

        private bool SaveNew()
        {
            // EndEdit commits any value still pending in an editor into the object before the name
            // is checked.
            bindingSource1.EndEdit();
            // A null or empty name keeps the form open and saves nothing.
            if (string.IsNullOrEmpty(_BizObject.Name))
            {
                MessageBox.Show("请输入名称", "提示");
                return false;
            }
            if (!_IsEdit)
            {
                _BizObject.ApplyEdit();
                // Save's returned object replaces the field, so BizObject and a following DoNew
                // work on the returned instance.
                _BizObject = _BizObject.Save();
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveNew())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // After a successful save the form stays open with a fresh item. A failed name check
            // leaves the current input in place.
            if (SaveNew())
                DoNew();
        }
    }
}
