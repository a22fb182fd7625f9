// Stands in for DevExpress.Utils.SuperToolTip (DevExpress WinForms suite): a tool tip made of items, shown as plain text.
using System.Collections.Generic;
using System.Text;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        private readonly List<BaseToolTipItem> items = new List<BaseToolTipItem>();

        public List<BaseToolTipItem> Items { get { return items; } }
        public int MaxWidth { get; set; }
        public bool AllowHtmlText { get; set; }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (BaseToolTipItem item in items)
            {
                if (text.Length > 0) text.AppendLine();
                text.Append(item.GetText());
            }
            return text.ToString();
        }
    }
}
