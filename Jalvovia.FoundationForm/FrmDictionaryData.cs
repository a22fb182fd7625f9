/*
 * Three-field dictionary item dialog that exposes its code, short code and name as properties over
 * the base form's indexed text fields.
 */
namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 字典项：输入编码、简码和名称
    /// </summary>
    public class FrmDictionaryData : TextFieldsForm
    {
        public FrmDictionaryData()
            : base("字典项", new string[] { "编码", "简码", "名称" }, 2, "请输入名称")
        {
        }

        /// <summary>
        /// The fields are filled through the properties, so argument order follows field order 0,
        /// 1, 2.
        /// </summary>
        public FrmDictionaryData(string codeValue, string jMCodeValue, string dictNameValue)
            : this()
        {
            Code = codeValue;
            JMCode = jMCodeValue;
            DictName = dictNameValue;
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code
        {
            get { return this[0]; }
            set { this[0] = value; }
        }

        /// <summary>
        /// 简码
        /// </summary>
        public string JMCode
        {
            get { return this[1]; }
            set { this[1] = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string DictName
        {
            // The name is the third field, index 2, which is also the index handed to the base
            // constructor.
            get { return this[2]; }
            set { this[2] = value; }
        }
    }
}
