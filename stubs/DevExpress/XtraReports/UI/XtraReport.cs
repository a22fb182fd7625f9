// Stands in for DevExpress.XtraReports.UI.XtraReport (DevExpress WinForms suite): a report over the records of an
// XML data file. The layout file is read if it is there; preview and print show the data file's first table.
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public string XmlDataPath { get; set; }
        public string Layout { get; private set; }
        public string Name { get; set; }

        public void LoadLayout(string fileName)
        {
            Layout = File.Exists(fileName) ? File.ReadAllText(fileName) : null;
        }

        private ExportTable CreateTable()
        {
            ExportTable table = new ExportTable();
            if (string.IsNullOrEmpty(XmlDataPath) || !File.Exists(XmlDataPath)) return table;
            DataSet data = new DataSet();
            data.ReadXml(XmlDataPath);
            foreach (DataTable source in data.Tables)
            {
                if (table.Headers.Count == 0) foreach (DataColumn column in source.Columns) table.Headers.Add(column.ColumnName);
                else table.Rows.Add(new[] { source.TableName });
                foreach (DataRow row in source.Rows)
                {
                    string[] cells = new string[source.Columns.Count];
                    for (int i = 0; i < cells.Length; i++) cells[i] = System.Convert.ToString(row[i]);
                    table.Rows.Add(cells);
                }
            }
            return table;
        }

        public void ShowPreviewDialog() { ExportTable.ShowPreview(CreateTable(), Name); }

        public void PrintDialog() { ExportTable.Print(CreateTable(), Name); }
    }
}
