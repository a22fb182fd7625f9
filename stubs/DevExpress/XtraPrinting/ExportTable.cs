// Part of the DevExpress stand-in (printing system): a table of captions and cell texts that a tree, grid or pivot
// grid writes out as an Excel-readable HTML table (.xls), HTML, MHT, PDF, RTF, text or XML file, or prints.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal class ExportTable
    {
        public readonly List<string> Headers = new List<string>();
        public readonly List<string[]> Rows = new List<string[]>();

        private static string Html(string s)
        {
            return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private string HtmlDocument(bool excel)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(excel ? "<html xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\">" : "<html>");
            sb.Append("<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body><table border=\"1\" cellspacing=\"0\">");
            sb.Append("<tr>");
            foreach (string h in Headers) sb.Append("<th>").Append(Html(h)).Append("</th>");
            sb.Append("</tr>");
            foreach (string[] row in Rows)
            {
                sb.Append("<tr>");
                foreach (string cell in row) sb.Append(excel ? "<td style=\"mso-number-format:'\\@'\">" : "<td>").Append(Html(cell)).Append("</td>");
                sb.Append("</tr>");
            }
            sb.Append("</table></body></html>");
            return sb.ToString();
        }

        public void ExportToXls(string path) { File.WriteAllText(path, HtmlDocument(true), new UTF8Encoding(true)); }

        public void ExportToHtml(string path) { File.WriteAllText(path, HtmlDocument(false), new UTF8Encoding(true)); }

        public void ExportToMht(string path)
        {
            string body = Convert.ToBase64String(Encoding.UTF8.GetBytes(HtmlDocument(false)), Base64FormattingOptions.InsertLineBreaks);
            string mht = "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"----=_NextPart_000\"; type=\"text/html\"\r\n\r\n"
                + "------=_NextPart_000\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: base64\r\n\r\n"
                + body + "\r\n\r\n------=_NextPart_000--\r\n";
            File.WriteAllText(path, mht, Encoding.ASCII);
        }

        public void ExportToText(string path)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Join("\t", Headers.ToArray())).Append("\r\n");
            foreach (string[] row in Rows) sb.Append(string.Join("\t", row)).Append("\r\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        public void ExportToXml(string path)
        {
            using (System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(path, Encoding.UTF8))
            {
                w.Formatting = System.Xml.Formatting.Indented;
                w.WriteStartDocument();
                w.WriteStartElement("Table");
                foreach (string[] row in Rows)
                {
                    w.WriteStartElement("Row");
                    for (int i = 0; i < row.Length; i++)
                    {
                        w.WriteStartElement("Cell");
                        if (i < Headers.Count) w.WriteAttributeString("Caption", Headers[i]);
                        w.WriteString(row[i] ?? "");
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static string Rtf(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c > 127) sb.Append("\\u").Append((short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        public void ExportToRtf(string path)
        {
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 SimSun;}}\\fs18\r\n");
            List<string[]> all = new List<string[]>();
            all.Add(Headers.ToArray());
            all.AddRange(Rows);
            foreach (string[] row in all)
            {
                sb.Append("\\trowd");
                for (int i = 1; i <= row.Length; i++) sb.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx").Append(i * 1800);
                foreach (string cell in row) sb.Append("\\pard\\intbl ").Append(Rtf(cell)).Append("\\cell");
                sb.Append("\\row\r\n");
            }
            sb.Append("}");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        // A PDF of text lines in the reader's built-in Chinese font (no font embedded), one column every 90 points.
        public void ExportToPdf(string path)
        {
            List<string[]> all = new List<string[]>();
            all.Add(Headers.ToArray());
            all.AddRange(Rows);
            const int perPage = 50;
            int pageCount = Math.Max(1, (all.Count + perPage - 1) / perPage);
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pageCount; p++) kids.Append(5 + p * 2).Append(" 0 R ");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>");
            objects.Add("<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [4 0 R] >>");
            objects.Add("<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> /FontDescriptor << /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [0 -200 1000 900] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 93 >> >>");
            for (int p = 0; p < pageCount; p++)
            {
                StringBuilder content = new StringBuilder("BT /F1 9 Tf\n");
                for (int r = p * perPage; r < Math.Min(all.Count, (p + 1) * perPage); r++)
                {
                    float y = 800 - (r - p * perPage) * 15;
                    for (int c = 0; c < all[r].Length; c++)
                    {
                        StringBuilder hex = new StringBuilder();
                        foreach (char ch in all[r][c] ?? "") hex.Append(((int)ch).ToString("X4"));
                        content.Append("1 0 0 1 ").Append(30 + c * 90).Append(' ').Append(y.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(" Tm <").Append(hex).Append("> Tj\n");
                    }
                }
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (6 + p * 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            using (MemoryStream ms = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                byte[] head = Encoding.ASCII.GetBytes("%PDF-1.4\n");
                ms.Write(head, 0, head.Length);
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(ms.Position);
                    byte[] b = Encoding.ASCII.GetBytes((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                    ms.Write(b, 0, b.Length);
                }
                long xref = ms.Position;
                StringBuilder tail = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) tail.Append(o.ToString("D10")).Append(" 00000 n \n");
                tail.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                byte[] t = Encoding.ASCII.GetBytes(tail.ToString());
                ms.Write(t, 0, t.Length);
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        // A document that prints the table, as many rows a page as fit.
        public PrintDocument CreateDocument(string title)
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = string.IsNullOrEmpty(title) ? "Report" : title;
            int next = 0;
            document.BeginPrint += delegate { next = 0; };
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font(Control.DefaultFont.FontFamily, 9))
                using (Font bold = new Font(font, FontStyle.Bold))
                {
                    Rectangle area = e.MarginBounds;
                    int columnCount = Math.Max(1, Headers.Count);
                    float width = (float)area.Width / columnCount;
                    float lineHeight = font.GetHeight(e.Graphics) + 4;
                    float y = area.Top;
                    for (int c = 0; c < Headers.Count; c++)
                        e.Graphics.DrawString(Headers[c], bold, Brushes.Black, new RectangleF(area.Left + c * width, y, width, lineHeight));
                    y += lineHeight;
                    e.Graphics.DrawLine(Pens.Black, area.Left, y - 2, area.Right, y - 2);
                    while (next < Rows.Count && y + lineHeight <= area.Bottom)
                    {
                        string[] row = Rows[next++];
                        for (int c = 0; c < row.Length && c < columnCount; c++)
                            e.Graphics.DrawString(row[c], font, Brushes.Black, new RectangleF(area.Left + c * width, y, width, lineHeight));
                        y += lineHeight;
                    }
                    e.HasMorePages = next < Rows.Count;
                }
            };
            return document;
        }

        public static void ShowPreview(ExportTable table, string title)
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = table.CreateDocument(title);
                dialog.ShowDialog();
            }
        }

        public static void Print(ExportTable table, string title)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = table.CreateDocument(title);
                if (dialog.ShowDialog() == DialogResult.OK) dialog.Document.Print();
            }
        }
    }
}
