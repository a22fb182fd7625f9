/*
 * Holds one resource line (name, code, unit, specification, quantity, price, total and type
 * fields) as a bindable CSLA object. Quantity, unit price and total are kept in step: setting
 * Amount or Price recomputes TotalPrice, and setting TotalPrice recomputes Price, each rounded to
 * two decimals. Setters other than ResType's ignore an equal value and call PropertyHasChanged
 * only on a real change.
 */
namespace Jalvovia.CostAndPreBalanceBiz
{
    using System;
    using System.Data.SqlClient;
    using Jalvovia.Core;
    using Csla.Core;
    using Csla;

    /// <summary>
    /// 资源数据信息
    /// 定额明细、人工、机械、材料、价差（子项信息）
    /// </summary>
    [Serializable()]
    public class GeneralResInfo : BaseActivityInfo<GeneralResInfo>
    {





        protected string _Name = "";
        /// <summary>
        /// 名称
        /// </summary>
        [Summary(SummaryType.Count, "{0:g} 条")]
        [PropertyBind("名称", 160, true, 0)]
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    this.PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// 编码
        /// </summary>
        protected string _Code = "";
	    /// <summary>
	    /// 编码
	    /// </summary>
	    [PropertyBind("编码",100, true, 1)]
		public virtual string Code
		{
			get
			{
				return _Code;
			}
			set
			{
                if (_Code != value)
				{
					_Code = value;
					this.PropertyHasChanged("Code");
				}
			}
		}

        /// <summary>
        /// 单位
        /// </summary>
        private string _Units = "";
        /// <summary>
        /// 单位
        /// </summary>
        [PropertyReadOnly]
        [PropertyBind("单位",100, true, 3)]
        public string Units
        {
            get { return _Units; }
            set 
            { 
                if (_Units != value)
                {
                    _Units = value;
                    this.PropertyHasChanged("Units");
                }

            }
        }

         /// <summary>
        /// 型号
        /// </summary>
        private string _Type = "";
        /// <summary>
        /// 型号
        /// </summary>
        [PropertyReadOnly]
        [PropertyBind("规格型号",100, true, 3)]
        public string Type
        {
            get { return _Type; }
            set 
            { 
                if (_Type != value)
                {
                    _Type = value;
                    this.PropertyHasChanged("Type");
                }

            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private double _Amount = 0;
        /// <summary>
        /// 数量
        /// </summary>
        [PropertyBind("量",100, true, 4)]
        [Summary(SummaryType.Sum, "小计={0}")]
        public double Amount
        {
            get { return _Amount; }
            set{
                if (!(_Amount ==value))
                {
                    _Amount = value;
                    // For example, Amount 3 with Price 2.5 gives TotalPrice 7.50. Only the Amount
                    // notice is raised, even though TotalPrice changed as well.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    this.PropertyHasChanged("Amount");
                }
            }
        }

        /// <summary>
        /// 价格
        /// </summary>
        private double _Price = 0;
        /// <summary>
        /// 价格
        /// </summary>
         [PropertyBind("单价(元)",100, true, 5)]
        public double Price
        {
            get 
            {

                return _Price;
            }
            set { 
                if(_Price!=value)
                {
                    _Price = value;
                    // Same recalculation as Amount's setter, again announcing only the property
                    // that was assigned.
                    _TotalPrice = Math.Round(_Amount * _Price, 2);
                    this.PropertyHasChanged("Price");
                }
            }
        }

        /// <summary>
        /// 合价
        /// </summary>
        private double _TotalPrice = 0;
        /// <summary>
        /// 合价
        /// </summary>
         [PropertyBind("合价(元)",100, true, 6)]
        [Summary(SummaryType.Sum, "￥{0}")]
        public double TotalPrice
        {
            get { return _TotalPrice; }
            set { 

                if(_TotalPrice!=value)
                {
                    _TotalPrice = value;
                    // With Amount 0, Price is left as it was and only the total changes. With
                    // Amount 3, setting TotalPrice 10 gives Price 3.33. Since 3 × 3.33 is 9.99,
                    // the pair is no longer exact, and a later Amount or Price change replaces the
                    // 10 with the product.
                    if (_Amount != 0)
                        _Price = Math.Round(_TotalPrice / _Amount, 2);

                    this.PropertyHasChanged("TotalPrice");
                }

            }
        }



        /// <summary>
        /// 属性
        /// </summary>
        private string _WorkType = "";
        /// <summary>
        /// 属性
        /// </summary>
        [PropertyBind("属性",100, true, 10)]
        public string WorkType
        {
            get { return _WorkType; }
            set
            {

                if (_WorkType != value)
                {
                    _WorkType = value;
                    this.PropertyHasChanged("WorkType");
                }

            }
        }




        /// <summary>
        /// 资源类别
        /// </summary>
        private string _ResType = "";
        /// <summary>
        /// 资源类别
        /// </summary>
        [PropertyBind("类别",100, true, 11)]
        public string ResType
        {
            get { return _ResType; }
            // Stores without comparing and without PropertyHasChanged, so changing ResType raises
            // no notification.
            set { _ResType = value; }
        }


    }
}
