// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemProgressBar (DevExpress WinForms suite).
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }

        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        public override BaseEdit CreateEditor() { return new ProgressBarControl(); }

        // The position a value stands for, within Minimum and Maximum.
        public int ToPosition(object value)
        {
            if (value == null || value is DBNull) return Minimum;
            double d;
            if (!double.TryParse(Convert.ToString(value), out d)) return Minimum;
            return (int)Math.Max(Minimum, Math.Min(Maximum, d));
        }

        public override string GetDisplayText(object editValue)
        {
            if (!ShowTitle) return RaiseCustomDisplayText(editValue, "");
            int p = ToPosition(editValue);
            string text = PercentView && Maximum > Minimum ? (100 * (p - Minimum) / (Maximum - Minimum)) + "%" : p.ToString();
            return RaiseCustomDisplayText(editValue, text);
        }
    }
}
