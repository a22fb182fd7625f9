/*
 * Holds one bill numbering rule row: the bill type, a prefix, a company code, a project code, a
 * serial number part and a caption. Each setter raises a change notice only when the value
 * differs, which marks the row changed. The row is created as a child, so it is saved through its
 * owning list. Its isNew flag is separate from the base class's own new state. MaterialNumberList
 * sets isNew to false after loading a row and after writing it.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料单据编号规则行
    /// </summary>
    [Serializable]
    public class MaterialNumberItem : BaseInfoBiz<MaterialNumberItem>
    {
        private string _id = "";
        private string _BillType = "";
        private string _PRJID = "";
        private string _PRE = "";
        private string _CorpCode = "";
        private string _PRJCode = "";
        private string _OrderCode = "";
        private string _Caption = "";
        /// <summary>
        /// MaterialNumberList.DataPortal_Update writes a row whose flag is true even when the row
        /// reports no changes.
        /// </summary>
        private bool _isNew = false;

        public MaterialNumberItem()
        {
            // As a child, the row is saved through its parent list and not on its own.
            MarkAsChild();
        }

        /// <summary>
        /// Key of the Mat_BillNumber row. An empty value means no key yet, and the list assigns a
        /// new Guid string when saving.
        /// </summary>
        public string id
        {
            get { return _id; }
            set { if (_id != value) { _id = value; PropertyHasChanged("id"); } }
        }

        [PropertyBind("单据类别", 80, true, 2)]
        public string BillType
        {
            get { return _BillType; }
            set { if (_BillType != value) { _BillType = value; PropertyHasChanged("BillType"); } }
        }

        /// <summary>
        /// An empty PRJID is filled from the list's PrjId when the row is saved.
        /// </summary>
        public string PRJID
        {
            get { return _PRJID; }
            set { if (_PRJID != value) { _PRJID = value; PropertyHasChanged("PRJID"); } }
        }

        [PropertyBind("前缀", 60, true, 4)]
        public string PRE
        {
            get { return _PRE; }
            set { if (_PRE != value) { _PRE = value; PropertyHasChanged("PRE"); } }
        }

        [PropertyBind("公司编码", 60, true, 5)]
        public string CorpCode
        {
            get { return _CorpCode; }
            set { if (_CorpCode != value) { _CorpCode = value; PropertyHasChanged("CorpCode"); } }
        }

        [PropertyBind("项目编码", 60, true, 6)]
        public string PRJCode
        {
            get { return _PRJCode; }
            set { if (_PRJCode != value) { _PRJCode = value; PropertyHasChanged("PRJCode"); } }
        }

        [PropertyBind("流水号", 80, true, 7)]
        public string OrderCode
        {
            get { return _OrderCode; }
            set { if (_OrderCode != value) { _OrderCode = value; PropertyHasChanged("OrderCode"); } }
        }

        [PropertyBind("名称", 150, true, 8)]
        public string Caption
        {
            get { return _Caption; }
            set { if (_Caption != value) { _Caption = value; PropertyHasChanged("Caption"); } }
        }

        public bool isNew
        {
            get { return _isNew; }
            set { if (_isNew != value) { _isNew = value; PropertyHasChanged("isNew"); } }
        }
    }
}
