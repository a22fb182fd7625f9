/*
 * Query list forms that modify or delete instance records, either through their base form or
 * through an ActiveX control hosted in InstanceActiveForm. Each override reads the Id of the
 * focused grid row and loads its XmlPack. It hands the work back to the base class when the stored
 * data contains an XML declaration past its first character. Otherwise it fills the ActiveX
 * control with the current project, user and function from Context and the CSLA identity. It then
 * runs the action in a modal dialog and refreshes the grid. Exceptions raised while building or
 * showing the dialog make the method return false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Xsl;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Csla;


using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;
using Jalvovia.InstancePrjForm;
using DevExpress.XtraGrid.Views.Base;

namespace Jalvovia.MatManageForm
{
	/// <summary>
	/// Non-flow list whose modify path passes either the XML content or the record id to the
	/// ActiveX control, depending on TransferId and the OS version.
	/// </summary>
	public class InstanceQueryListForm : CorpInstanceQueryListForm
	{
		protected override bool DoModify()
		{
			OperatingSystem osInfo = System.Environment.OSVersion;

			System.PlatformID platformId = osInfo.Platform;
			int versionMajor = osInfo.Version.Major;
			int versionMinor = osInfo.Version.Minor;

			// Id of the focused grid row as a string; it keys both the XmlPack lookup and the
			// ActiveX calls below.
			string id = (string)(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Id"));
			XmlPack xmlPack = XmlPack.GetXmlPack(id);
			// IndexOf gives the position of "?xml", and only a position above 0 defers to the
			// base. Data beginning "<?xml" matches at 1 and goes to base.DoModify, while text
			// without the marker (-1) or starting with "?xml" (0) falls through to the ActiveX
			// path.
			if (xmlPack.XmlData.IndexOf("?xml") > 0) return base.DoModify();

			if (!String.IsNullOrEmpty(id))
			{
				try
				{
					InstanceActiveForm dlg = new InstanceActiveForm();
					dlg.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
					dlg.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
					// CanModify on the control is set to false here; the user's write rights reach
					// the control through IsCommited instead.
					dlg.axInstacneActiveX1.CanModify = false;

					dlg.axInstacneActiveX1.UserId = ((CIdentity)Csla.ApplicationContext.User.Identity).Id;
					dlg.axInstacneActiveX1.UserName = ((CIdentity)Csla.ApplicationContext.User.Identity).Name;
					dlg.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
					dlg.axInstacneActiveX1.FunName = Context.CurrFunction.Name;
					// FormClassName is the text after the last dot of TransferId, e.g.
					// "A.B.EditForm" gives "EditForm"; with no dot, LastIndexOf returns -1, so the
					// whole TransferId is used.
					dlg.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);
					// IsCommited encodes rights and flow: 0 when the user may modify and the
					// function has no flow, -1 when the user may modify and it has a flow, and 1
					// when the user may not modify.
					if (CanModify() && !Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = 0;
					else if (CanModify() && Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = -1;
					else
						dlg.axInstacneActiveX1.IsCommited = 1;
					dlg.Text = Context.CurrFunction.Name;


					// The XML content itself is passed only when TransferId's first dot sits at
					// index 2 or later and the OS major version is 6 or higher; otherwise the
					// control gets the record id, e.g. TransferId "X.Form" (dot at 1) always sends
					// the id.
					if (Context.CurrFunction.TransferId.IndexOf(".") > 1 && versionMajor >= 6)
						dlg.axInstacneActiveX1.ModifyInstance(xmlPack.XmlData);
					else
						dlg.axInstacneActiveX1.ModifyInstance(id);

					// ShowDialog blocks until the user closes the form, so RefreshData reloads the
					// grid only after any edit has finished.
					dlg.ShowDialog();

					RefreshData();
					return true;
				}
				catch (Exception)
				{
					// Failures while configuring or running the control are swallowed and reported
					// only as a false result.
					return false;
				}
			}
			// A null or empty Id opens nothing and reports false.
			return false;
		}


		/// <summary>
		/// Empty override: key-up events reach this handler but run none of the base class
		/// behavior.
		/// </summary>
		protected override void CorpInstanceQueryListForm_KeyUp(object sender, KeyEventArgs e)
		{
		}
	}

	/// <summary>
	/// Flow-enabled variant: its modify path always passes the record id to the control, and it
	/// also routes deletions through the ActiveX control.
	/// </summary>
	public class InstanceQueryListFlowForm : CorpFlowInstanceQueryListForm
	{
		protected override bool DoDelete()
		{
			string id = (string)(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Id"));
			XmlPack xmlPack = XmlPack.GetXmlPack(id);
			// Same XML-declaration test as the modify paths: a match past index 0 leaves deletion
			// to the base form.
			if (xmlPack.XmlData.IndexOf("?xml") > 0) return base.DoDelete();


			try
			{

				// Deletion goes ahead only when CanDel allows it; otherwise false is returned
				// without creating the form.
				if (CanDel())
				{
					InstanceActiveForm dlg = new InstanceActiveForm();
					dlg.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
					dlg.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
					dlg.axInstacneActiveX1.CanModify = false;
					dlg.axInstacneActiveX1.ReadOnly = false;
					dlg.axInstacneActiveX1.UserId = ((CIdentity)Csla.ApplicationContext.User.Identity).Id;
					dlg.axInstacneActiveX1.UserName = ((CIdentity)Csla.ApplicationContext.User.Identity).Name;
					dlg.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
					dlg.axInstacneActiveX1.FunName = Context.CurrFunction.Name;

					dlg.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);

					dlg.Text = Context.CurrFunction.Name;
					// DeleteInstance returning 1 counts as success and triggers a grid refresh;
					// any other value returns false and leaves the grid as it is.
					if (dlg.axInstacneActiveX1.DeleteInstance(id) == 1)
					{
						RefreshData();
						return true;
					}
					return false;
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
		protected override bool DoModify()
		{
			string id = (string)(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Id"));
			XmlPack xmlPack = XmlPack.GetXmlPack(id);
			if (xmlPack.XmlData.IndexOf("?xml") > 0) return base.DoModify();

			if (!String.IsNullOrEmpty(id))
			{
				try
				{
					InstanceActiveForm dlg = new InstanceActiveForm();
					dlg.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
					dlg.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
					dlg.axInstacneActiveX1.CanModify = false;
					dlg.axInstacneActiveX1.UserId = ((CIdentity)Csla.ApplicationContext.User.Identity).Id;
					dlg.axInstacneActiveX1.UserName = ((CIdentity)Csla.ApplicationContext.User.Identity).Name;
					dlg.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
					dlg.axInstacneActiveX1.FunName = Context.CurrFunction.Name;
					dlg.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);

					if (CanModify() && !Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = 0;
					else if (CanModify() && Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = -1;
					else
						dlg.axInstacneActiveX1.IsCommited = 1;
					dlg.Text = Context.CurrFunction.Name;

					// Unlike the other DoModify overrides, no TransferId or OS check is made here,
					// so the control always receives the record id.
					dlg.axInstacneActiveX1.ModifyInstance(id);

					dlg.ShowDialog();

					RefreshData();
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return false;
		}
	}


	/// <summary>
	/// Same DoModify logic as InstanceQueryListForm, including the choice between XML and id, but
	/// without the empty key-up override.
	/// </summary>
	public class InstanceQueryListFormEx_Del : CorpInstanceQueryListForm
	{
		protected override bool DoModify()
		{
			OperatingSystem osInfo = System.Environment.OSVersion;

			System.PlatformID platformId = osInfo.Platform;
			int versionMajor = osInfo.Version.Major;
			int versionMinor = osInfo.Version.Minor;

			string id = (string)(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Id"));
			XmlPack xmlPack = XmlPack.GetXmlPack(id);
			if (xmlPack.XmlData.IndexOf("?xml") > 0) return base.DoModify();

			if (!String.IsNullOrEmpty(id))
			{
				try
				{
					InstanceActiveForm dlg = new InstanceActiveForm();
					dlg.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
					dlg.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
					dlg.axInstacneActiveX1.CanModify = false;

					dlg.axInstacneActiveX1.UserId = ((CIdentity)Csla.ApplicationContext.User.Identity).Id;
					dlg.axInstacneActiveX1.UserName = ((CIdentity)Csla.ApplicationContext.User.Identity).Name;
					dlg.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
					dlg.axInstacneActiveX1.FunName = Context.CurrFunction.Name;
					dlg.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);
					if (CanModify() && !Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = 0;
					else if (CanModify() && Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = -1;
					else
						dlg.axInstacneActiveX1.IsCommited = 1;
					dlg.Text = Context.CurrFunction.Name;


					if (Context.CurrFunction.TransferId.IndexOf(".") > 1 && versionMajor >= 6)
						dlg.axInstacneActiveX1.ModifyInstance(xmlPack.XmlData);
					else
						dlg.axInstacneActiveX1.ModifyInstance(id);

					dlg.ShowDialog();

					RefreshData();
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return false;
		}


	}
	/// <summary>
	/// Applies the InstanceQueryListForm DoModify logic on the paged flow base form; deletion stays
	/// with the base class.
	/// </summary>
	public class PageInstanceQueryListFormEx_Del : PageCorpFlowInstanceQueryListForm
	{
		protected override bool DoModify()
		{
			OperatingSystem osInfo = System.Environment.OSVersion;

			System.PlatformID platformId = osInfo.Platform;
			int versionMajor = osInfo.Version.Major;
			int versionMinor = osInfo.Version.Minor;

			string id = (string)(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Id"));
			XmlPack xmlPack = XmlPack.GetXmlPack(id);
			if (xmlPack.XmlData.IndexOf("?xml") > 0) return base.DoModify();

			if (!String.IsNullOrEmpty(id))
			{
				try
				{
					InstanceActiveForm dlg = new InstanceActiveForm();
					dlg.axInstacneActiveX1.PrjId = Context.CurrPrjInfo.Id;
					dlg.axInstacneActiveX1.PrjName = Context.CurrPrjInfo.Name;
					dlg.axInstacneActiveX1.CanModify = false;

					dlg.axInstacneActiveX1.UserId = ((CIdentity)Csla.ApplicationContext.User.Identity).Id;
					dlg.axInstacneActiveX1.UserName = ((CIdentity)Csla.ApplicationContext.User.Identity).Name;
					dlg.axInstacneActiveX1.FunId = Context.CurrFunction.Id;
					dlg.axInstacneActiveX1.FunName = Context.CurrFunction.Name;
					dlg.axInstacneActiveX1.FormClassName = Context.CurrFunction.TransferId.Substring(Context.CurrFunction.TransferId.LastIndexOf(".") + 1);
					if (CanModify() && !Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = 0;
					else if (CanModify() && Context.CurrFunction.HasFlow)
						dlg.axInstacneActiveX1.IsCommited = -1;
					else
						dlg.axInstacneActiveX1.IsCommited = 1;
					dlg.Text = Context.CurrFunction.Name;


					if (Context.CurrFunction.TransferId.IndexOf(".") > 1 && versionMajor >= 6)
						dlg.axInstacneActiveX1.ModifyInstance(xmlPack.XmlData);
					else
						dlg.axInstacneActiveX1.ModifyInstance(id);

					dlg.ShowDialog();

					RefreshData();
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return false;
		}


	}
}
