/*
 * Builds a second row of seven labelled edits in the condition panel. They are laid out from a
 * table of caption, property name and width, and each is bound to the bill property of the same
 * name on every Rebind. The grid columns come from the receipt line type, and month selection is
 * off because year and month are edits in that row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm.UserControl
{
    /// <summary>
    /// Supplier material balance and payment confirmation: the unit, month and amounts above, the
    /// unit's receipt lines of the month in the grid (确定 reads them again).
    /// </summary>
    [ToolboxItem(false)]
    public class SupplierMatBalanceCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// Settlement kind given to the second constructor; it stays 0 when the parameterless one
        /// is used.
        /// </summary>
        private int _Kind = 0;
        /// <summary>
        /// Maps each bound property name to its edit, which lets Rebind find the edits again; keys
        /// come from the second column of the fields table.
        /// </summary>
        private Dictionary<string, TextEdit> _Edits = new Dictionary<string, TextEdit>();

        public SupplierMatBalanceCtrl()
        {
            // Month picking is turned off; BizYear and BizMonth get their own edits below.
            CanSelectMonth = false;
            InitForm(typeof(MatBalanceInStorageItem));
            // A height of 66 makes room for the added row at y 38 to 41 under the existing
            // conditions.
            panel_Condition.Height = 66;
            string[,] fields = { { "单位", "UnitName", "160" }, { "年", "BizYear", "50" }, { "月", "BizMonth", "36" }, { "入库金额", "InstorageMoney", "90" },
                { "结算金额", "BalanceMoney", "90" }, { "扣款", "SubMoney", "80" }, { "确认金额", "ConfirmMoney", "90" } };
            // Layout trace for the first two entries. 单位 has 2 chars, so its label sits at 12 and
            // its edit at 12 + 2×13 + 6 = 44; the edit is 160 wide, so the next x is 44 + 160 + 10
            // = 214. For 年, the label sits at 214 and its edit at 233.
            int x = 12;
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                LabelControl label = new LabelControl();
                label.Text = fields[i, 0];
                label.Location = new System.Drawing.Point(x, 41);
                label.AutoSize = true;
                panel_Condition.Controls.Add(label);
                x += fields[i, 0].Length * 13 + 6;
                TextEdit edit = new TextEdit();
                edit.Location = new System.Drawing.Point(x, 38);
                edit.Size = new System.Drawing.Size(int.Parse(fields[i, 2]), 21);
                // Only the receipt amount is read-only; the other six edits can be typed in.
                edit.Properties.ReadOnly = fields[i, 1] == "InstorageMoney";
                panel_Condition.Controls.Add(edit);
                _Edits[fields[i, 1]] = edit;
                x += edit.Width + 10;
            }
        }

        /// <summary>
        /// 结算类别
        /// </summary>
        public SupplierMatBalanceCtrl(int kind)
            : this()
        {
            _Kind = kind;
        }

        public override void Rebind()
        {
            base.Rebind();
            foreach (KeyValuePair<string, TextEdit> pair in _Edits)
            {
                // The old bindings are removed first because WinForms throws when a second binding
                // targets EditValue on the same edit. This lets Rebind run any number of times,
                // and with no bill the edits are simply left unbound.
                pair.Value.DataBindings.Clear();
                if (BizObject != null)
                    pair.Value.DataBindings.Add("EditValue", BizObject, pair.Key, true);
            }
        }
    }
}
