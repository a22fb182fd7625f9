/*
 * Hosts a PrjDetailInfoCtl, gives it the context and project id, and runs it while the dialog is
 * built. OK commits the control's edits, marks the PrjBaseInfoBiz dirty and saves it. The returned
 * object goes back into the control before the dialog closes with OK. A save error is shown and
 * the dialog stays open. If the control holds no PrjBaseInfoBiz, OK just cancels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 项目信息详细对话框：按项目 ID 取得工程基础信息显示在 PrjDetailInfoCtl 中，确定即保存
    /// </summary>
    public class PrjDetailInfoForm : XtraForm
    {
        private PrjDetailInfoCtl detailCtl;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public PrjDetailInfoForm(string id, MyContext context)
        {
            detailCtl = new PrjDetailInfoCtl();
            detailCtl.Dock = DockStyle.Fill;
            detailCtl.Context = context;
            Controls.Add(detailCtl);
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
            Text = "项目信息";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 640);
            // Context and PrjId are both assigned before Execute, and Execute runs inside the
            // constructor, so the control is filled before the dialog is shown.
            detailCtl.PrjId = id;
            detailCtl.Execute();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PrjBaseInfoBiz biz = detailCtl.BizObject as PrjBaseInfoBiz;
            if (biz == null)
            {
                // Setting DialogResult on a modal form closes it, here with Cancel.
                DialogResult = DialogResult.Cancel;
                return;
            }
            try
            {
                detailCtl.ApplyEdit();
                // The object is marked dirty before Save whether or not the user changed anything.
                biz.DoMarkDirty();
                detailCtl.BizObject = biz.Save();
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
