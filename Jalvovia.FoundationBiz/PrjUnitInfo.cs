using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程的参建单位(如业主单位)：名称、联系人、联系电话
    /// </summary>
    [Serializable]
    public class PrjUnitInfo
    {
        private string _Name = "";
        private string _Contact = "";
        private string _ContactPhone = "";

        public string Name
        {
            get { return _Name; }
            set { _Name = value ?? ""; }
        }

        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value ?? ""; }
        }

        public string ContactPhone
        {
            get { return _ContactPhone; }
            set { _ContactPhone = value ?? ""; }
        }
    }
}
