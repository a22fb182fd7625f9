/*
 * Holds one grid column or band layout's settings as plain mutable properties with defaults. No
 * setter checks or links its value to any other, so callers must keep Name unique and Id and MId
 * consistent themselves.
 */
namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 绑定的列属性(Grid存在的Layout属性数据)
    /// </summary>
    /// <remarks>
    /// 通常从Layout属性表中去得.
    /// 对于GridColumn，通常Id=-1,MId=-1
    /// 对于GridBand，向Layout表查数据，Id取最大，MId=-1
    /// 对于GridBandChildColumn,向Layout表中查询数据，Id=//对应GridBand的MId
    /// MId取对于GridBandChildColumn 对应的GridBand列的Id
    /// </remarks>
    public class BindGridLayoutItem
    {
        //Layout列名
        private string _Nm;
        /// <summary>
        ///Layout列名
        /// </summary>
        /// <remarks>唯一！</remarks>
        public string Name
        {
            get => _Nm;
            set => _Nm = value;
        }

        //列标题
        private string _Cap;
        /// <summary>
        ///列标题
        /// </summary>
        public string Caption
        {
            get => _Cap;
            set => _Cap = value;
        }

        /// <summary>
        /// Both alignments start at Center, so an item built without setting them centers its
        /// content in both directions.
        /// </summary>
        private DevExpress.Utils.HorzAlignment _HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        /// <summary>
        /// 水平对齐方式
        /// </summary>
        public DevExpress.Utils.HorzAlignment HorzAlignment
        {
            get => this._HorzAlignment;
            set => this._HorzAlignment = value;
        }

        private DevExpress.Utils.VertAlignment _VertAlignment = DevExpress.Utils.VertAlignment.Center;
        /// <summary>
        /// 垂直对齐方式
        /// </summary>
        public DevExpress.Utils.VertAlignment VertAlignment
        {
            get => this._VertAlignment;
            set => this._VertAlignment = value;
        }

        /// <summary>
        /// Defaults to None, so the column is not pinned to either edge unless a caller sets
        /// another FixedStyle value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.FixedStyle _FixedStyle = DevExpress.XtraGrid.Columns.FixedStyle.None;
        public DevExpress.XtraGrid.Columns.FixedStyle FixedStyle
        {
            get => this._FixedStyle;
            set => this._FixedStyle = value;
        }

        //层带此处存储在表中的Id
        private int _Id = 0;
        public int Id
        {
            get => this._Id;
            set => this._Id = value;
        }

        /// <summary>
        /// MId starts at -1 while Id starts at 0, so a new item already has the MId the remarks
        /// give for columns and bands, but its Id must still be assigned.
        /// </summary>
        private int _MId = -1;
        public int MId
        {
            get => this._MId;
            set => this._MId = value;
        }

        /// <summary>
        /// Null until assigned. The getter returns the stored array itself, so element changes made
        /// through either reference are shared.
        /// </summary>
        string[] _Lt;
        public string[] BandedGridColumList
        {
            get => _Lt;
            set => _Lt = value;
        }

    }
}
