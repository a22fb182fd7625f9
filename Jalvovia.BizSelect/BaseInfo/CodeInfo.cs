/*
 * A data-dictionary entry: Id, code and name, plus the mnemonic code ZJCode. PropertyBind exposes
 * ZJCode for display with the caption 助记码.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 数据字典项：编码、名称和助记码
    /// </summary>
    [Serializable]
    public class CodeInfo : CustomCodeInfo<CodeInfo>
    {
        string _ZJCode;
        [PropertyBind("助记码", 80, true, 2)]
        public string ZJCode
        {
            get { return _ZJCode; }
            set { _ZJCode = value; }
        }

        /// <summary>
        /// Sets all four values in one call, with no checks on them.
        /// </summary>
        public CodeInfo(string id, string code, string name, string zjCode)
        {
            this.Id = id;
            this.Code = code;
            this.Name = name;
            this.ZJCode = zjCode;
        }
    }
}
