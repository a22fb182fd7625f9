/*
 * Opens in one of two modes, chosen by whether current is a SupplierPrjInfoBiz. Without one it
 * shows a SupplierSelectCtrl, and OK builds a new project supplier for the context's current
 * project by copying the chosen company supplier's fields. With one it shows that object in a
 * SupplierDetailCtrl with the name disabled, and OK commits the control's edits. Either way OK
 * then saves, keeps the returned object for BizObject and closes with OK. Errors are shown and
 * leave the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm.Supplier
{
    /// <summary>
    /// 工程登记供货商：新建时从公司的合格供货商中选择一个登记到当前工程，修改时编辑已登记的供货商；确定即保存
    /// </summary>
    public class SupplierPrjDetailForm : XtraForm
    {
        private MyContext _Context;
        private SupplierPrjInfoBiz _BizObject;
        private SupplierSelectCtrl selectCtrl;
        private SupplierDetailCtrl detailCtrl;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SupplierPrjDetailForm(MyContext context, object current, object parent)
        {
            _Context = context;
            _BizObject = current as SupplierPrjInfoBiz;
            // Exactly one of selectCtrl and detailCtrl is created here, and which one decides the
            // path btnOK_Click takes.
            if (_BizObject == null)
            {
                selectCtrl = new SupplierSelectCtrl();
                selectCtrl.Dock = DockStyle.Fill;
                Controls.Add(selectCtrl);
                Text = "选择供货商登记到工程";
            }
            else
            {
                _BizObject.DoMarkAsOld();
                detailCtrl = new SupplierDetailCtrl();
                detailCtrl.Dock = DockStyle.Fill;
                detailCtrl.BizObject = _BizObject;
                detailCtrl.Rebind();
                // The name editor is disabled, so editing cannot change which supplier the record
                // names.
                detailCtrl.SetNameEnabled(false);
                Controls.Add(detailCtrl);
                Text = "工程供货商";
            }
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
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 500);
        }

        /// <summary>
        /// 保存的工程供货商
        /// </summary>
        public SupplierPrjInfoBiz BizObject
        {
            // Stays null in select mode until OK has saved successfully.
            get { return _BizObject; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectCtrl != null)
                {
                    SupplierAllInfoBiz chosen = selectCtrl.Current;
                    // With no supplier focused, the dialog stays open and nothing is saved.
                    if (chosen == null)
                    {
                        MessageBox.Show("请选择供货商", "提示");
                        return;
                    }
                    _BizObject = BaseInstanceBiz<SupplierPrjInfoBiz>.New();
                    // The project id and name come from the context's current project, which ties
                    // the record to whichever project is open.
                    _BizObject.PrjId = _Context.CurrPrjInfo.Id;
                    _BizObject.PrjName = _Context.CurrPrjInfo.Name;
                    // Each value below is copied from the chosen company supplier. A field added
                    // to both types must also be copied here, or the project record will not
                    // receive it.
                    _BizObject.Code = chosen.Code;
                    _BizObject.Name = chosen.Name;
                    _BizObject.JC = chosen.JC;
                    _BizObject.JM = chosen.JM;
                    _BizObject.Type = chosen.Type;
                    _BizObject.LinkMan = chosen.LinkMan;
                    _BizObject.Telephone = chosen.Telephone;
                    _BizObject.Represent = chosen.Represent;
                    _BizObject.BssID = chosen.BssID;
                    _BizObject.BussID = chosen.BussID;
                    _BizObject.Bank = chosen.Bank;
                    _BizObject.Account = chosen.Account;
                    _BizObject.Address = chosen.Address;
                    _BizObject.Fax = chosen.Fax;
                    _BizObject.Mail = chosen.Mail;
                    _BizObject.Service = chosen.Service;
                    _BizObject.Quality = chosen.Quality;
                    _BizObject.SupplyMatClass = chosen.SupplyMatClass;
                    _BizObject.IsHeGe = chosen.IsHeGe;
                    _BizObject.Year = chosen.Year;
                }
                else
                    detailCtrl.ApplyEdit();
                // Save's returned object replaces the field, so the caller reads the saved record
                // through BizObject.
                _BizObject = _BizObject.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // An exception thrown while building, copying or saving keeps the dialog open with
                // its inputs, so OK can be tried again.
                MessageBox.Show(ex.Message, "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
