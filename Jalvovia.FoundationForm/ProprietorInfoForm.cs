/*
 * Edits an owner's eight text fields on a TextFieldsForm, handing index 1, the owner name, and its
 * prompt to the base form. The id constructor loads or creates the ProprietorBiz and copies its
 * values into the fields. When the form closes with OK, the fields are copied back and the object
 * is saved. A failed save shows the error and cancels the close, so the input is kept.
 */
using System;
using System.Windows.Forms;
using Jalvovia.FoundationBiz;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 业主信息的编辑窗口
    /// </summary>
    public class ProprietorInfoForm : TextFieldsForm
    {
        public ProprietorInfoForm()
            : base("业主信息", new string[] { "编码", "业主名称", "地址", "行业", "资质", "联系人", "联系电话", "备注" }, 1, "请输入业主名称")
        {
        }

        private ProprietorBiz _BizObject;

        /// <summary>
        /// 编辑业主：id 为空时新建
        /// </summary>
        public ProprietorInfoForm(string id, MyContext context)
            : this()
        {
            _BizObject = string.IsNullOrEmpty(id) ? ProprietorBiz.New() : ProprietorBiz.GetById(id);
            // Field indexes follow the order of the caption array: 0 is the code, 1 the name, and
            // so on through 7, the memo.
            this[0] = _BizObject.Code;
            this[1] = _BizObject.Name;
            this[2] = _BizObject.Address;
            this[3] = _BizObject.Profession;
            this[4] = _BizObject.Qualification;
            this[5] = _BizObject.LinkMan;
            this[6] = _BizObject.Tel;
            this[7] = _BizObject.Memo;
            FormClosing += new FormClosingEventHandler(ProprietorInfoForm_FormClosing);
        }

        /// <summary>
        /// 编辑的业主
        /// </summary>
        public ProprietorBiz BizObject
        {
            get { return _BizObject; }
        }

        private void ProprietorInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or any other close that is not OK, leaves the object untouched and unsaved.
            if (DialogResult != DialogResult.OK)
                return;
            _BizObject.Code = this[0];
            _BizObject.Name = this[1];
            _BizObject.Address = this[2];
            _BizObject.Profession = this[3];
            _BizObject.Qualification = this[4];
            _BizObject.LinkMan = this[5];
            _BizObject.Tel = this[6];
            _BizObject.Memo = this[7];
            try
            {
                // Save's returned object replaces the field, so BizObject hands the saved owner to
                // the caller after the dialog closes.
                _BizObject = _BizObject.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Cancelling the close keeps the dialog open with the user's input, so it can be
                // corrected and saved again.
                e.Cancel = true;
            }
        }
    }
}
