/*
 * Serializable record pairing an item identifier with one boolean flag; both properties are plain
 * get/set over private fields, so a new instance has a null Id and IsRedo false.
 */
using System;




namespace Jalvovia.Core
{
    /// <summary>
    /// 被删除的业务项
    /// </summary>
    [Serializable]
    public class BizObjectDelItem
    {
        private string _ID;
        private bool _IsRedo = false;


        public BizObjectDelItem()
        {
        }

        /// <summary>
        /// 被被删除的项编号
        /// </summary>
        public string Id
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 是否还原
        /// </summary>
        public bool IsRedo
        {
            get { return _IsRedo; }
            set { _IsRedo = value; }
        }
    }

}
