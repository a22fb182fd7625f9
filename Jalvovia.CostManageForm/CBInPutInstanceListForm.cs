/*
 * Opens the focused grid row's instance for editing. It reads the row's Id, loads its XmlPack and
 * picks an IAction: a default one from PubUtil when the pack's XML lacks the text
 * "CostFeeMonthInPutBiz", otherwise a form built by reflection from a fixed type name.
 * CreateReflectIActionForm loads the current function's DLL, creates that type and copies the
 * Context and function name into it before Modify is called with this list form as owner.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Platform;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 巡查结果查询列表页面
    /// </summary>
    public class CBInPutInstanceListForm : CorpInstanceQueryListForm
    {
        /// <summary>
        /// Returns false only when no row is focused (handle equals int.MinValue); an empty Id
        /// skips the edit but still returns true.
        /// </summary>
        protected override bool DoModify()
        {

            //基础数据库表中没有任何实例
            if (gridView1.FocusedRowHandle == int.MinValue)
                return false;
            //获取当前编辑行的Id
            string id = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            if (!string.IsNullOrEmpty(id))
            {
                XmlPack pack = XmlPack.GetXmlPack(id);
                IAction action = null;
                // This full type name is looked up in the DLL named by
                // Context.CurrFunction.DllName, not in this assembly.
                string pageName = "Jalvovia.CostManageForm.CostFeeMonthInPutInstanceForm";
                //先查询业务代码，如果有继承 IAction，那么就调用，否则使用默认的 PubUtil.CreateReflectIActionForm(Context);
                if (!pack.XmlData.Contains("CostFeeMonthInPutBiz"))
                    action = PubUtil.CreateReflectIActionForm(Context);
                else
                {
                    action = CreateReflectIActionForm(Context, pageName);
                }

                if (CanModify())
                {
                    InstanceItem node = (InstanceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                    action.Modify(id, this);

                }
                else
                    action.Modify(id, this);
               

           
            }
            
            return true;
        }

        /// <summary>
        /// 根据页面类型名称，反射操作类工具
        /// </summary>
        /// <param name="Context">当前上下文</param>
        /// <param name="transferId">页面类型名称</param>
        /// <returns></returns>
        public IAction CreateReflectIActionForm(MyContext Context, string transferId)
        {
            // Returns null when the context, its current function or that function's TransferId is
            // missing; the type lookup itself uses the transferId argument, not TransferId.
            if (Context == null || Context.CurrFunction == null || Context.CurrFunction.TransferId == null)
                return null;
            //设置当前目录
          
            Environment.CurrentDirectory = Application.StartupPath;
           
            //使用dll文件进行反射。
            Assembly asm = System.Reflection.Assembly.LoadFrom(Context.CurrFunction.DllName);

            // LoadFrom above resolves a relative DllName against the startup folder set as current
            // directory; the type is then found by its full name.
            Type type = asm.GetType(transferId);
            //调用构造方法。
            object pageObj = Activator.CreateInstance(type);

            // The cast requires the type to implement IAction, and the setup below treats it as a
            // BaseForm too.
            IAction act = (IAction)pageObj;
            if (act != null)
            {
                ((act as BaseForm.BaseForm)).Context = Context;
                ((act as BaseForm.BaseForm)).FormCaption = Context.CurrFunction.Name;

       
            }
            return act;

        }


    }
}
