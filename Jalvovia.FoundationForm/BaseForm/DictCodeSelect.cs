/*
 * Static pickers that load a list of dictionary codes, suppliers or subcontractors while a wait
 * form is shown, then open it in a FloatForm anchored to the calling control. Each method builds a
 * query object, fills its filter fields (Id, project, department, flag or type) and fetches the
 * data. It closes the wait form before the picker opens. Only when FloatForm.Execute() returns
 * true and the grid has a usable selection is the result written back. The result goes to the
 * control's Text, to ref parameters, or to the supplier-side fields of an IJiaFangYiFang object.
 * On cancel, every target keeps its previous value.
 */
using System.Collections.Generic;
using Jalvovia.Core;
using Jalvovia.Dlg;
using System.Windows.Forms;
using Jalvovia.BizSelect;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.BizSelect.BaseInfo;


namespace Jalvovia.FoundationForm.BaseForm
{
	public class DictCodeSelect
	{
		public DictCodeSelect()
		{
		}
		/// <summary> 
		/// 获取选中的复合字典码信息
		/// </summary> 
		public static void GetMultiCheckCode(string Id, System.Windows.Forms.Control sender)
		{
			// The query object only carries the dictionary Id; GetListData returns the filled list
			// that replaces it.
			CheckedDictCodeSelectList list = new CheckedDictCodeSelectList();
			list.Id = Id;
			ThreadWaitForm wait = ThreadWaitForm.GetInstance("正在获取数据...");
			list = CheckedDictCodeSelectList.GetListData(list);
			wait.EndWaitForm();
			FloatForm form = new FloatForm(sender, new MultiCheckDlg<CheckedDictCodeSelectList, CheckedCodeInfo>(list));
			if(form.Execute())
			{
				CheckedDictCodeSelectList result = (form.GridView as MultiCheckDlg<CheckedDictCodeSelectList, CheckedCodeInfo>).List;

				// Text is cleared only after the dialog is confirmed, so a cancel keeps the old
				// value. With items A and B checked the result is "A; B; ", including the trailing
				// separator, and with nothing checked it becomes empty.
				sender.Text = "";
				foreach(CheckedCodeInfo info in result)
					if (info.Checked) sender.Text += info.Name + "; ";

			}
		}


        /// <summary>
        /// Single-choice dictionary picker: on confirm with a focused row, the control's Text
        /// becomes that row's Name; otherwise the Text is left as it was.
        /// </summary>
        public static void GetDictCode(string Id, System.Windows.Forms.Control sender)
		{
			DictCodeSelectList list = new DictCodeSelectList();
			list.Id = Id;
			ThreadWaitForm wait = ThreadWaitForm.GetInstance("正在获取数据...");
			list = CustomCodeList<DictCodeSelectList,CodeInfo>.GetListData(list);
			wait.EndWaitForm();
			FloatForm form = new FloatForm(sender, new DictionarySelectCtl(list));
			if (form.Execute())
			{
				ISelect<CodeInfo> result = form.GridView as DictionarySelectCtl;
				if (result != null && result.Current !=null) sender.Text = result.Current.Name;
			}
		}
		
		/// <summary> 
		/// 获取字典选中的数据
		/// </summary> 
		public static bool GetDictSNCode(string Id, Control sender, ref string SNCode,ref string DName)
		{
			// Same loading and selection path as GetDictCode, but the chosen row is returned
			// through the ref parameters instead of being written to the control.
			DictCodeSelectList list = new DictCodeSelectList();
			list.Id = Id;
			ThreadWaitForm wait = ThreadWaitForm.GetInstance("正在获取数据...");
			list = CustomCodeList<DictCodeSelectList,CodeInfo>.GetListData(list);
			wait.EndWaitForm();
			FloatForm form = new FloatForm(sender, new DictionarySelectCtl(list));
			// SNCode and DName are assigned only on the true path, so after a false return they
			// still hold whatever the caller passed in.
			if (form.Execute())
			{
				ISelect<CodeInfo> result = form.GridView as DictionarySelectCtl;
				if (result != null && result.Current != null) 
                {
                    DName = result.Current.Name;
                    SNCode = result.Current.Code;
                    return true;
                }
                else
                    return false;
			}
            else
                return false;
		}

		/// <summary> 
		/// 获取供应商
		/// </summary> 
		public static void GetSupplierInfo(MyContext context, System.Windows.Forms.Control Owner, IJiaFangYiFang obj_biz)
		{
			// Default overload: passes flag 0 to the supplier query.
			GetSupplierInfo(context, Owner, obj_biz, 0);
		}
		public static void GetSupplierInfo( MyContext context , System.Windows.Forms.Control Owner , IJiaFangYiFang obj_biz , int flag )
		{
			// The list is scoped to the current project and, below, to the current department;
			// both CurrPrjInfo and CurrDeptInfo must be set on the context.
			SupplierInfos suppliers = SupplierInfos.NewbyPrjId( context.CurrPrjInfo.Id );
			ThreadWaitForm wait = ThreadWaitForm.GetInstance( "正在获取数据..." );
			suppliers.DeptId = context.CurrDeptInfo.Id;
			suppliers.Flag = flag;
			suppliers = SupplierInfos.GetListData( suppliers );
			wait.EndWaitForm();
			FloatForm form = new FloatForm( Owner , new BaseSingleSelectDlg<SupplierInfos , SupplierInfo>( suppliers ) );
			if ( form.Execute() )
			{
				ISelect<SupplierInfo> result = form.GridView as BaseSingleSelectDlg<SupplierInfos , SupplierInfo>;
				// Only these five supplier-side fields are overwritten; every other field of
				// obj_biz stays as it was.
				if ( result != null && result.Current != null )
				{
					obj_biz.YiFangCode = result.Current.Code;
					obj_biz.YiFangName = result.Current.Name;
					obj_biz.YiFangLinkMan = result.Current.LinkMan;
                    obj_biz.YiFangID = result.Current.Id;
					obj_biz.YiFangTel = result.Current.Tel;
				}
			}
		}

		/// <summary> 
		/// 获取分包商
		/// </summary> 
		public static void GetFenBaoInfo( MyContext context , System.Windows.Forms.Control Owner , IJiaFangYiFang obj_biz )
		{
		    // Default overload: passes -1 as the subcontractor type filter.
		    GetFenBaoInfo( context , Owner , obj_biz , -1 );
		}
		public static void GetFenBaoInfo( MyContext context , System.Windows.Forms.Control Owner , IJiaFangYiFang obj_biz , int fbType )
		{
			ThreadWaitForm wait = ThreadWaitForm.GetInstance( "正在获取数据..." );
			FenBaoInfos subcontrators = new FenBaoInfos();
			subcontrators.PrjId = context.CurrPrjInfo.Id;
			// FenBaoType is a string on the query, so the integer is sent in text form, for
			// example -1 becomes "-1".
			subcontrators.FenBaoType = fbType.ToString();
			subcontrators = FenBaoInfos.GetListData( subcontrators );
			wait.EndWaitForm();
			FloatForm form = new FloatForm( Owner , new BaseSingleSelectDlg<FenBaoInfos , FenBaoInfo>( subcontrators ) );
			if ( form.Execute() )
			{
				ISelect<FenBaoInfo> result = form.GridView as BaseSingleSelectDlg<FenBaoInfos , FenBaoInfo>;
				if ( result != null && result.Current != null )
				{
					obj_biz.YiFangCode = result.Current.Code;
					obj_biz.YiFangName = result.Current.Name;
					obj_biz.YiFangLinkMan = result.Current.LinkMan;
					obj_biz.YiFangID = result.Current.Id;
					obj_biz.YiFangTel = result.Current.Tel;
				}
			}
		}

		public static void GetFenBaoInfoEx(MyContext context, System.Windows.Forms.Control Owner, IJiaFangYiFang obj_biz)
		{
			ThreadWaitForm wait = ThreadWaitForm.GetInstance("正在获取数据...");
			// The list comes from NewbyPrjId alone, with no GetListData call, and PrjId is then
			// set to the same project Id.
			FenBaoListEx subcontrators = FenBaoListEx.NewbyPrjId(context.CurrPrjInfo.Id);
			subcontrators.PrjId = context.CurrPrjInfo.Id;
			wait.EndWaitForm();
			FloatForm form = new FloatForm(Owner, new BaseSingleSelectDlg<FenBaoListEx, FenBaoInfo>(subcontrators));
			if (form.Execute())
			{
				ISelect<FenBaoInfo> result = form.GridView as BaseSingleSelectDlg<FenBaoListEx, FenBaoInfo>;
				if (result != null && result.Current != null)
				{
					obj_biz.YiFangCode = result.Current.Code;
					obj_biz.YiFangName = result.Current.Name;
					obj_biz.YiFangLinkMan = result.Current.LinkMan;
					obj_biz.YiFangID = result.Current.Id;
					obj_biz.YiFangTel = result.Current.Tel;
				}
			}
		}
	}
}
