/*
 * Small modal editor for a cost subject's name, code and memo. The three-argument constructor
 * pre-fills the fields for editing. The caller checks the dialog result and then reads
 * SubjectName, Code and Memo. The buttons only set DialogResult, which closes the modal dialog,
 * and no input is validated here.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Jalvovia.FoundationForm.CostSubject
{
	public partial class CostSubjectEditForm : DevExpress.XtraEditors.XtraForm
	{
		public CostSubjectEditForm()
		{
			InitializeComponent();
		}
		public CostSubjectEditForm( string name , string code , string memo )
		{
			InitializeComponent();
			txtName.Text = name;
			txtCode.Text = code;
			txtMemo.Text = memo;
		}

		public string SubjectName
		{
			get { return txtName.Text; }
		}
		public string Code
		{
			get { return txtCode.Text; }
		}
		public string Memo
		{
			get { return txtMemo.Text; }
		}

		private void btnSave_Click( object sender , EventArgs e )
		{
			DialogResult = DialogResult.OK;
		} 
		private void btnCancel_Click( object sender , EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
