/*
 * Dialog for a dictionary item's name, code and mnemonic code. When it is built from a
 * FoundationDicBiz, the fields are filled from the object and written back to it only if the
 * dialog closes with OK.
 */
using System.Windows.Forms;
using Jalvovia.FoundationBiz.Dictionary;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 字典项：编辑名称、编码和助记码
    /// </summary>
    public class FoundationDicForm : TextFieldsForm
    {
        public FoundationDicForm()
            : base("字典项", new string[] { "名称", "编码", "助记码" }, 0, "请输入名称")
        {
        }

        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private FoundationDicBiz _BizObject;

        public FoundationDicForm(FoundationDicBiz biz)
            : this()
        {
            _BizObject = biz;
            // Field indexes 0, 1 and 2 follow the caption order passed to the base: name, code,
            // mnemonic code.
            this[0] = biz.Name;
            this[1] = biz.Code;
            this[2] = biz.ZJCode;
            FormClosed += delegate
            {
                // Closing any other way, such as Cancel, leaves the business object unchanged.
                if (DialogResult == DialogResult.OK)
                {
                    _BizObject.Name = this[0];
                    _BizObject.Code = this[1];
                    _BizObject.ZJCode = this[2];
                }
            };
        }

        /// <summary>
        /// 编辑的字典项(确定后带回输入的名称、编码和助记码)
        /// </summary>
        public FoundationDicBiz BizObject
        {
            get { return _BizObject; }
        }
    }
}
