/*
 * Three-field TextFieldsForm for a new category that hands index 0, the name, and its prompt to
 * the base form. NewName, NewCode and ZJCode read and write fields 0, 1 and 2 through the base
 * indexer.
 */
namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 资源目录：输入名称、编码和助记码
    /// </summary>
    public class ResourceDicForm : TextFieldsForm
    {
        public ResourceDicForm()
            : base("新建类别", new string[] { "名称", "编码", "助记码" }, 0, "请输入名称")
        {
        }

        /// <summary>
        /// Prefills the three fields from the given values, in the same order as the captions.
        /// </summary>
        public ResourceDicForm(string newNameValue, string newCodeValue, string zJCodeValue)
            : this()
        {
            NewName = newNameValue;
            NewCode = newCodeValue;
            ZJCode = zJCodeValue;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string NewName
        {
            get { return this[0]; }
            set { this[0] = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string NewCode
        {
            get { return this[1]; }
            set { this[1] = value; }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        public string ZJCode
        {
            get { return this[2]; }
            set { this[2] = value; }
        }
    }
}
