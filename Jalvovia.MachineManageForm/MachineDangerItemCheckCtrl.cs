/*
 * Edits a danger-item check bill by building the grid's columns through reflection over
 * MachineDangerItemInfo and turning machines picked in a dialog into new rows. InitForm reads each
 * property's PropertyBindAttribute for caption, width, visibility and order, and marks a column
 * read-only when PropertyReadOnlyAttribute is present. Menu_Add_Click reads BizObject twice: as
 * IPrj for the project filter and as MachineDangerItemCheckBiz for the sub-list the new items go
 * into.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.Dlg;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.MachineManageForm
{
    public class MachineDangerItemCheckCtrl : BaseMachineBillWinControl
    {
        public MachineDangerItemCheckCtrl(object obj)
            : base(obj)
        {

        }

        #region 初始化子表的表字段
        public override void InitForm()
        {
            Type typeInfo = typeof(MachineDangerItemInfo);
            PropertyInfo[] pi = typeInfo.GetProperties();

            // Clearing first makes a repeated call rebuild the columns instead of appending a
            // second set.
            gridView1.Columns.Clear();
            foreach (PropertyInfo info in pi)
            {
                // Properties without PropertyBindAttribute return an empty array here and get no
                // column at all.
                Attribute[] attr = Attribute.GetCustomAttributes(info, typeof(PropertyBindAttribute));
                foreach (Attribute a in attr)
                {
                    if (a is PropertyBindAttribute)
                    {
                        GridColumn column = new GridColumn();
                        column.Name = info.Name;
                        column.FieldName = info.Name;
                        column.Caption = (a as PropertyBindAttribute).ColumnName;
                        column.Width = (a as PropertyBindAttribute).Width;
                        column.Visible = (a as PropertyBindAttribute).Visible;
                        column.VisibleIndex = (a as PropertyBindAttribute).Index;
                        // The mere presence of any PropertyReadOnlyAttribute makes the column
                        // read-only; its contents are not read.
                        column.OptionsColumn.ReadOnly = (Attribute.GetCustomAttributes(info,
                            typeof(PropertyReadOnlyAttribute)).GetLength(0) == 0 ? false : true);

                        // DangerLevel is edited through the image combo box, while the five
                        // free-text fields below share the single memo editor.
                        if (column.FieldName == "DangerLevel") column.ColumnEdit = repositoryItemImageComboBox1;
                        if (column.FieldName == "Memo") column.ColumnEdit = repositoryItemMemoEdit1;
                        if (column.FieldName == "WorkPeriod") column.ColumnEdit = repositoryItemMemoEdit1;
                        if (column.FieldName == "WorkActivity") column.ColumnEdit = repositoryItemMemoEdit1;
                        if (column.FieldName == "DangerDeal") column.ColumnEdit = repositoryItemMemoEdit1;
                        if (column.FieldName == "DangerDescription") column.ColumnEdit = repositoryItemMemoEdit1;

                        gridView1.Columns.AddRange(new GridColumn[] { column });
                        // Columns left editable get a gold cell background, so read-only and
                        // editable cells look different in the grid.
                        if (!column.ReadOnly)
                            column.AppearanceCell.BackColor = System.Drawing.Color.Gold;
                    }
                }
            }
        }
        #endregion

        #region add  new item from machine info
        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            // The machine chooser is limited to the bill's own project through its PrjId.
            SelectMachineCtrl selectCtrl = new SelectMachineCtrl((this.BizObject as IPrj).PrjId);
            SelectDlgForm dlgForm = new SelectDlgForm(selectCtrl);
            // A cancelled dialog adds nothing.
            if (dlgForm.Execute())
            {
                // The dialog's control is enumerated as MachineInfo items, giving one new danger
                // item per selected machine.
                foreach (MachineInfo info in (SelectMachineCtrl)dlgForm.DataCtrl)
                {
                    MachineDangerItemInfo newInfo = new MachineDangerItemInfo();
                    // Each row gets a fresh GUID string as its Id, while MachineId keeps the link
                    // to the source machine; choosing a machine that is already listed adds
                    // another row, since nothing checks for duplicates.
                    newInfo.Id = Guid.NewGuid().ToString();
                    newInfo.MachineId = info.Id;
                    newInfo.MatId = info.MatId;
                    newInfo.MatName = info.MatName;
                    newInfo.MatCode = info.MatCode;
                    newInfo.MatType = info.MatType;
                    newInfo.MatUnits = info.MatUnits;
                    newInfo.FactoryMonth = info.FactoryMonth;
                    newInfo.Factory = info.Factory;
                    newInfo.OriginalValue = info.OriginalValue;
                    newInfo.NowValue = info.NowValue;
                    (this.BizObject as MachineDangerItemCheckBiz).SubList.Add(newInfo);
                }
            }
        } 
        #endregion

    }
}
