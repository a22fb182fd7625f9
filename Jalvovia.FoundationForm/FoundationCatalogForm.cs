/*
 * Single-field input dialog for a dictionary catalog name, exposed as CatalogName.
 */
namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 字典目录：输入目录名称
    /// </summary>
    public class FoundationCatalogForm : TextFieldsForm
    {
        public FoundationCatalogForm()
            : base("字典目录", new string[] { "目录名称" }, 0, "请输入目录名称")
        {
        }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string CatalogName
        {
            // Reads and writes the dialog's first text field.
            get { return this[0]; }
            set { this[0] = value; }
        }
    }
}
