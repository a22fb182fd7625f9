/*
 * Edits one subcontractor record. The designer binds the header editors to bindingSource1 and the
 * manager grid to its ManagerList through managerListBindingSource. Load fills the lookup and year
 * lists, and Rebind points bindingSource1 at BizObject. ApplyEdit commits pending grid and form
 * edits before the object is used. The Name button copies a chosen subcontractor into a
 * PrjSubContractorBiz.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Jalvovia.FoundationBiz;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Csla.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;

namespace Jalvovia.FoundationForm.Subcontractor
{
    public partial class SubContractorDetailCtrl :BaseModifyCtrl
    {
        public SubContractorDetailCtrl()
        {
            InitializeComponent();
            // InitData runs on Load, after InitializeComponent has created the editors, so the
            // lookup sources exist before the control is shown.
            this.Load += new EventHandler(InitData);
        }

        public void InitData(object sender, EventArgs e)
        {
            // The bound Type field receives the enum's "Value" while the box shows its "Name";
            // ItemIndex -1 with empty NullText leaves the box blank until a value is bound or
            // picked.
            this.Edit_FenBaoType.Properties.DataSource = Jalvovia.FoundationBiz.EnumInfoAttribute.GetTextList(typeof(Jalvovia.FoundationBiz.EnumClass.FenBaoType));
            this.Edit_FenBaoType.Properties.DisplayMember = "Name";
            this.Edit_FenBaoType.Properties.ValueMember = "Value";
            this.Edit_FenBaoType.Properties.NullText = string.Empty;
            this.Edit_FenBaoType.ItemIndex = -1;

            this.cbox_EvaluationType.Properties.DataSource = Jalvovia.FoundationBiz.EnumInfoAttribute.GetTextList(typeof(Jalvovia.FoundationBiz.EnumClass.SubContratorConclusion));
            this.cbox_EvaluationType.Properties.DisplayMember = "Name";
            this.cbox_EvaluationType.Properties.ValueMember = "Value";
            this.cbox_EvaluationType.Properties.NullText = string.Empty;
            // Unlike the subcontract type, the conclusion lookup preselects its first entry.
            this.cbox_EvaluationType.ItemIndex = 0;

            // The year list holds the current year and the two before it, newest first, so
            // SelectedIndex 0 picks the current year; the items are boxed ints while the designer
            // binds Text to "Year".
            object year = DateTime.Now.Year;
            this.cbox_Year.Properties.Items.Clear();
            this.cbox_Year.Properties.Items.Add(year);
            year = DateTime.Now.AddYears(-1).Year;
            this.cbox_Year.Properties.Items.Add(year);
            year = DateTime.Now.AddYears(-2).Year;
            this.cbox_Year.Properties.Items.Add(year);
            this.cbox_Year.SelectedIndex = 0;
        }

        public override void Rebind()
        {
            base.Rebind();
            // managerListBindingSource uses bindingSource1 as its source with DataMember
            // "ManagerList", so switching this source also switches the grid rows.
            this.bindingSource1.DataSource = this.BizObject;
        }

        public override void ApplyEdit()
        {
            // The order matters: CloseEditor saves the cell being typed into the row,
            // UpdateCurrentRow posts that row to the list, and EndEdit then commits the header
            // fields; skipping the first two can lose a half-edited cell.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            bindingSource1.EndEdit();
        }

        protected virtual void menuItemAddManager_Click(object sender, EventArgs e)
        {
            // The new manager row gets a fresh GUID Id and a Mid equal to the parent's Id, linking
            // it to this subcontractor; DoMarkAsNew flags it as a new record.
            ManagerBiz newType = new ManagerBiz();
            newType.Id = Guid.NewGuid().ToString();
            newType.Mid = (this.BizObject as Jalvovia.Core.Interface.IId).Id;
            newType.DoMarkAsNew();
            // ManagerList is reached through SubContractorBizEx1 when BizObject is one; otherwise
            // BizObject is cast to AllSubContractorBiz.
            if (this.BizObject is Jalvovia.FoundationBiz.SubContractorBizEx1)
                (this.BizObject as Jalvovia.FoundationBiz.SubContractorBizEx1).ManagerList.Add(newType);
            else
                (this.BizObject as Jalvovia.FoundationBiz.AllSubContractorBiz).ManagerList.Add(newType);

        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Deleting through the view removes the focused row from the bound ManagerList.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        public void NoShowSub()
        {
            // Hides the manager grid panel and cuts the height from the designed 542 to 340, so
            // only the header editors remain visible.
            panel1.Visible = false;
            this.Height = 340;
        }

        private void Edit_Name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFenBaoContractorDlg dlg = new SelectFenBaoContractorDlg();
            if (dlg.Execute())
            {
                AllSubContractorBiz value = dlg.ListDlg.Current;
                if (value != null)
                {
                    // Fields are copied only into a PrjSubContractorBiz, with MId taking the
                    // chosen record's Id; for any other BizObject the selection is ignored.
                    if (this.BizObject is Jalvovia.FoundationBiz.PrjSubContractorBiz)
                    {
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).MId = value.Id;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Name = value.Name;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Type = value.Type.Value;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Principal = value.Principal;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).LinkMan = value.LinkMan;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Code = value.Code;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).PatentNo = value.PatentNo;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Bank = value.Bank;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).BankNo = value.BankNo;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Address = value.Address;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Tel = value.Tel;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Fax = value.Fax;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Email = value.Email;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).ZZ = value.ZZ;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Area = value.Area;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).ShortName = value.ShortName;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Flag = value.Flag;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).JM = value.JM;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Level = value.Level;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Level1 = value.Level1;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Level2 = value.Level2;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).BussID = value.BussID;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Men = value.Men;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Year = value.Year;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).Memo = value.Memo;
                        (this.BizObject as Jalvovia.FoundationBiz.PrjSubContractorBiz).State = value.State;
                        // The properties were set on the object directly, so the source is
                        // re-attached and ResetBindings(true) makes every bound editor reread its
                        // value and metadata.
                        Rebind();
                        bindingSource1.ResetBindings(true);
                    }
                }
            }
        }

        private void Edit_Memo_DoubleClick(object sender, EventArgs e)
        {
            // The memo opens in a floating "备注" window unless it is already hosted in a
            // FloatContainerForm, so double-clicking inside the float does not open another.
            if(!((sender as Control).Parent.GetType() == typeof(BaseBizForm.FloatContainerForm)))
                BaseBizForm.FloatContainerForm.ShowForm(sender as Control, this, "备注");
        }
    }
}
