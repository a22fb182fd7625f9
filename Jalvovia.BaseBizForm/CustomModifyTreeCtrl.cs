/*
 * Shows a business object as a tree, building columns from attributed properties of a given type.
 * Rows nest by matching each row's Pwbs to another row's Wbs. Rebind attaches the object through
 * bindingSource1, and ApplyEdit writes back pending cell edits. The control passes node-focus
 * changes on through its own event and can export the tree to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using System.Reflection;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.Core.Interface;

namespace Jalvovia.BaseBizForm
{
	/// <summary>
	///   树比较适合显示树状的列表 
	/// </summary>
	public partial class CustomModifyTreeCtrl : BaseModifyCtrl, IExport
	{
		private IContainer components = null;
		/// <summary>
		/// 当前选中的实例Id
		/// </summary>
		public string CurrInstanceId = "";//当前选中的实例Id

		public CustomModifyTreeCtrl()
		{
			InitializeComponent();

		}

		
		/// <summary>
		/// 使用树列表初始化窗口
		/// </summary>
		/// <param name="T">树节点类型的类型</param>
		public virtual void InitForm(Type T)
		{
			//清除已有列
			treeList1.Columns.Clear();
			//设置数据源
			treeList1.DataSource = bindingSource1.DataSource;
			treeList1.RefreshDataSource();
			treeList1.KeyFieldName = "Wbs";
			treeList1.ParentFieldName = "Pwbs";
			//绑定树节点目标类型的属性
			PropertyInfo[] myProperties = T.GetProperties();
			foreach (PropertyInfo pi in myProperties)
			{
				// Only properties carrying PropertyBindAttribute become columns, and its caption,
				// width, visibility and order are used.
				Attribute[] attrs = Attribute.GetCustomAttributes(pi);
				foreach (Attribute at in attrs)
				{
					if (at is PropertyBindAttribute)
					{
						TreeListColumn cl = new TreeListColumn();
						cl.Name = pi.Name;
						cl.Caption = (at as PropertyBindAttribute).ColumnName;
						cl.FieldName = pi.Name;
						cl.Width = (at as PropertyBindAttribute).Width;
						cl.Visible = (at as PropertyBindAttribute).Visible;
						cl.VisibleIndex = (at as PropertyBindAttribute).Index;
						//处理统计方式
						if (Attribute.GetCustomAttributes(pi, typeof(SummaryAttribute)).GetLength(0) == 1)
						{
							SummaryAttribute su = (SummaryAttribute)Attribute.GetCustomAttribute(pi, typeof(SummaryAttribute));
							cl.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)((int)(su.SummaryType) + 1);
							cl.SummaryFooterStrFormat = su.FormatString;
							cl.AllNodesSummary = true;
							treeList1.OptionsView.ShowSummaryFooter = true;//显示统计行
						}

						treeList1.Columns.AddRange(new TreeListColumn[] { cl });
					}
				}
			}
		}
        public override void InitForm()
		{
		}
		/// <summary>
		///   重新绑定业务实体到界面控件上
		/// </summary>
		public override void Rebind()
		{

			// A null object binds an empty string instead of null. The tree is then pointed back
			// at the binding source, because InitForm set it to the source's inner data.
			if (BizObject==null)
				bindingSource1.DataSource = "";
			else
				bindingSource1.DataSource = BizObject;
			treeList1.DataSource = bindingSource1;
		}
		/// <summary>
		///   将界面控件上的最新数据保存到业务实体
		/// </summary>
		public override void ApplyEdit()
		{
			// The open cell editor is closed first so its value reaches the binding before EndEdit
			// commits it.
			treeList1.CloseEditor();
			bindingSource1.EndEdit();
		}
		/// <summary>
		/// 选定行改变时
		/// </summary>
		public event FocusedNodeChangedEventHandler OnTreeFocusedNodeChanged;
		protected void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			if (OnTreeFocusedNodeChanged != null)
				OnTreeFocusedNodeChanged(sender, e);
		}



        public virtual bool Export()
        {
            string path = Jalvovia.BaseForm.PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty path skips the export, but true is returned either way.
            if (path != "")
                treeList1.ExportToXls(path);
            return true;
        }
    }
}
