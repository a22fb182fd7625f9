/*
 * Shared UI helpers for forms. They create a function's form by reflection, ask for a file name,
 * export a DevExpress grid view to XLS, and read the first sheet of an Excel file into a DataSet
 * through NPOI. CreateReflectIActionForm loads the assembly named by the current function's
 * DllName and instantiates the type named by TransferId. When the result is a BaseForm, it also
 * receives the context and the function name as its caption. The dialog helpers return an empty
 * string or null when the user cancels.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Platform;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 界面公用方法：按功能反射创建单据窗体、保存文件对话框、表格导出
    /// </summary>
    public static class PubUtil
    {
        /// <summary>
        /// 按当前功能的 DllName 与 TransferId 创建单据窗体
        /// </summary>
        public static IAction CreateReflectIActionForm(MyContext Context)
        {
            // Returns null when there is no context, no current function or no type name.
            if (Context == null || Context.CurrFunction == null || Context.CurrFunction.TransferId == null)
                return null;
            // Points the process working directory at the application folder, so a relative
            // DllName resolves there in LoadFrom. This change stays in effect for the rest of the
            // process.
            Environment.CurrentDirectory = Application.StartupPath;
            Assembly asm = Assembly.LoadFrom(Context.CurrFunction.DllName);
            Type type = asm.GetType(Context.CurrFunction.TransferId);
            // CreateInstance needs a public parameterless constructor. The cast throws
            // InvalidCastException if the type does not implement IAction.
            IAction act = (IAction)Activator.CreateInstance(type);
            if (act is BaseForm)
            {
                (act as BaseForm).Context = Context;
                (act as BaseForm).FormCaption = Context.CurrFunction.Name;
            }
            return act;
        }

        /// <summary>
        /// 选择保存的文件，取消时返回空串
        /// </summary>
        public static string ShowSaveFileDialog(string title, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                dlg.Filter = filter;
                // The title also serves as the suggested file name.
                dlg.FileName = title;
                if (dlg.ShowDialog() == DialogResult.OK)
                    return dlg.FileName;
            }
            // Cancel falls through to the empty string.
            return "";
        }

        /// <summary>
        /// 表格导出到文件
        /// </summary>
        public static void ExportTo(ColumnView view, IExportProvider provider)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // The finally block restores the previous cursor even when the export throws.
            try
            {
                // Only the provider's FileName is used, and the view is always written in XLS
                // format.
                view.ExportToXls(provider.FileName);
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// 选择 Excel 文件，读第一张表：首行为列名，其后每行一条；取消时返回空
        /// </summary>
        public static DataSet ImportExcelToDataSet()
        {
            string fileName;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // WorkbookFactory below detects whether the chosen file is .xls or .xlsx.
                dlg.Filter = "Microsoft Excel|*.xls;*.xlsx";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return null;
                fileName = dlg.FileName;
            }
            DataSet ds = new DataSet();
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // Only the first sheet is read; any others are ignored.
                NPOI.SS.UserModel.ISheet sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
                DataTable table = ds.Tables.Add(sheet.SheetName);
                NPOI.SS.UserModel.DataFormatter formatter = new NPOI.SS.UserModel.DataFormatter();
                // The first row NPOI reports becomes the header. If it is missing, an empty,
                // column-less table is returned.
                NPOI.SS.UserModel.IRow head = sheet.GetRow(sheet.FirstRowNum);
                if (head == null)
                    return ds;
                // LastCellNum is one past the last cell index, so c covers every header cell,
                // including blank ones.
                for (int c = 0; c < head.LastCellNum; c++)
                {
                    string name = formatter.FormatCellValue(head.GetCell(c));
                    // Blank or repeated names become "Column" plus the 1-based position. For
                    // example, a second "Qty" in the third cell becomes "Column3".
                    table.Columns.Add(name == "" || table.Columns.Contains(name) ? "Column" + (c + 1) : name);
                }
                // Data starts on the row after the header. Row numbers with no row object are
                // skipped, so no empty DataRow is added for them.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    NPOI.SS.UserModel.IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    DataRow dr = table.NewRow();
                    // Cells to the right of the header's width are dropped.
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        // FormatCellValue returns the displayed text, so every column holds
                        // strings.
                        string value = formatter.FormatCellValue(row.GetCell(c));
                        // Empty cells are left as DBNull rather than an empty string.
                        if (value != "")
                            dr[c] = value;
                    }
                    table.Rows.Add(dr);
                }
            }
            return ds;
        }
    }
}
