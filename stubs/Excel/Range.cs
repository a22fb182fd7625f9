// Stands in for Microsoft.Office.Interop.Excel.Range of the Excel interop assembly, for single cells:
// Cells[row, column] (1-based) and their Value2 and Text, read from and written to the NPOI sheet.
using System;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly ISheet _Sheet;
        private readonly int _Row;
        private readonly int _Column;

        internal Range(ISheet sheet, int row, int column)
        {
            _Sheet = sheet;
            _Row = row;
            _Column = column;
        }

        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Convert.ToInt32(RowIndex);
                int column = Convert.ToInt32(ColumnIndex);
                if (row < 1 || column < 1)
                    throw new ArgumentOutOfRangeException("RowIndex", "行号和列号从1开始");
                // The new cell is counted from the sheet's first cell and ignores this range's own
                // row and column, unlike Excel, where Cells[row, column] of a range counts from
                // that range's top-left cell.
                return new Range(_Sheet, row - 1, column - 1);
            }
        }

        /// <summary>The cell's value: double for numbers and dates, string, bool, or null when empty.</summary>
        public object Value2
        {
            get { return GetCellValue(GetCell()); }
            set { SetCellValue(_Sheet, _Row, _Column, value); }
        }

        /// <summary>The cell's value as it is shown (formatted); empty string when empty.</summary>
        public object Text
        {
            get
            {
                ICell cell = GetCell();
                if (cell == null)
                    return "";
                IFormulaEvaluator evaluator = _Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
                return new DataFormatter().FormatCellValue(cell, evaluator);
            }
        }

        private ICell GetCell()
        {
            if (_Row < 0)
                throw new InvalidOperationException("Cells 须以行号和列号取单元格");
            IRow row = _Sheet.GetRow(_Row);
            return row == null ? null : row.GetCell(_Column);
        }

        internal static object GetCellValue(ICell cell)
        {
            if (cell == null)
                return null;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    // An error cell gives NPOI's error code as an int, unlike Excel, whose Value2
                    // gives Excel's own error value for such a cell.
                    return (int)cell.ErrorCellValue;
                default:
                    return null;
            }
        }

        internal static void SetCellValue(ISheet sheet, int rowIndex, int columnIndex, object value)
        {
            if (rowIndex < 0)
                throw new InvalidOperationException("Cells 须以行号和列号取单元格");
            IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            ICell cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            if (value == null)
                cell.SetBlank();
            else if (value is string)
                cell.SetCellValue((string)value);
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
                cell.SetCellValue(((DateTime)value).ToOADate());
            else if (value is IConvertible && IsNumber(value))
                cell.SetCellValue(Convert.ToDouble(value));
            else
                cell.SetCellValue(value.ToString());
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
