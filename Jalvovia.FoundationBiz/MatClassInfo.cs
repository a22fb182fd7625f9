/*
 * Read-only material category built from one Binf_MatClass row: Id, Code and Name go to the base
 * class, and the tree keys Wbs and Pwbs plus JM are fixed at construction, since their properties
 * have no setters.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 物资类别(只读)，供选择
    /// </summary>
    [Serializable()]
    public class MatClassInfo : CustomCodeInfo<MatClassInfo>
    {
        private string _Wbs = "";
        private string _Pwbs = "";
        private string _JM = "";

        /// <summary>
        /// The parameterless form leaves Wbs, Pwbs and JM as empty strings.
        /// </summary>
        public MatClassInfo()
        {
        }

        public MatClassInfo(string id, string code, string name, string wbs, string pwbs, string jm)
        {
            Id = id;
            Code = code;
            Name = name;
            _Wbs = wbs;
            _Pwbs = pwbs;
            _JM = jm;
        }

        public string Wbs
        {
            get { return _Wbs; }
        }

        public string Pwbs
        {
            get { return _Pwbs; }
        }

        [PropertyBind("助记码", 60, true, 2)]
        public string JM
        {
            get { return _JM; }
        }
    }
}
