/*
 * Describes a stock record for a product in a warehouse: names used when querying, product
 * attributes, prices, quantity, stock age, alert thresholds and audit fields, plus two enum
 * options for display mode and business type. Amount is the only computed value: cost price times
 * quantity, or null when either is missing. Most members are plain wrappers, and UniqueCode is the
 * only string that starts as an empty string rather than null.
 */
using System;
using System.Xml.Serialization;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    /// <summary>
    /// 库存实体类(Storage)
    /// </summary>
    [Serializable]
    public class Storage : FilterBase
    {
        #region Model

        /// <summary>
        /// 展示模式
        /// </summary>
        public EnumDisplayMode DisplayMode
        {
            // DisplayMode and BizType are non-nullable enums, so an instance never leaves them
            // unset; they start at the enum value 0 whether or not a member has that value.
            set;
            get;
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public EnumBizType BizType
        {
            set;
            get;
        }

        private Nullable<long> _orgid;
        /// <summary>
        /// 机构ID
        /// </summary>
        public Nullable<long> OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        private string _productid;
        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProID
        {
            set { _productid = value; }
            get { return _productid; }
        }

        private string proname;
        /// <summary>
        /// 商品名称（查询用）
        /// </summary>
        public string ProName
        {
            set { proname = value; }
            get { return proname; }
        }

        private string _Brand;
        /// <summary>
        /// 商品品牌（查询用）
        /// </summary>
        public string Brand
        {
            set { _Brand = value; }
            get { return _Brand; }
        }

        private string _whid;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }

        private string whname;
        /// <summary>
        /// 仓库名称（查询用）
        /// </summary>
        public string WHName
        {
            set { whname = value; }
            get { return whname; }
        }

        /// <summary>
        /// Starts as string.Empty, so an unset instance returns empty text here, whereas ProID,
        /// WHID and the name fields return null.
        /// </summary>
        private string _UniqueCode = string.Empty;
        /// <summary>
        /// 唯一码
        /// </summary>
        public string UniqueCode
        {
            set { _UniqueCode = value; }
            get { return _UniqueCode; }
        }

        public string ProType { get; set; }

        public Boolean? HasSN { get; set; }

        public string ProSpec { get; set; }

        public string ProUnit { get; set; }

        public string Color { get; set; }

        /// <summary>
        /// LastPrice, BuyPrice and SalePrice are independent of CostPrice; only CostPrice feeds
        /// Amount.
        /// </summary>
        public decimal? LastPrice { get; set; }

        public decimal? BuyPrice { get; set; }

        public decimal? SalePrice { get; set; }


        private decimal? _costprice;
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? CostPrice
        {
            set { _costprice = value; }
            get { return _costprice; }
        }

        private Nullable<int> _quantity;
        /// <summary>
        /// 数量
        /// </summary>
        public Nullable<int> Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }

        /// <summary>
        /// An integer with no unit or range check; null means the age was not supplied.
        /// </summary>
        private Nullable<int> _age;
        /// <summary>
        /// 库存账龄
        /// </summary>
        public Nullable<int> Age
        {
            set { _age = value; }
            get { return _age; }
        }


        /// <summary>
        /// 金额
        /// </summary>
        [XmlIgnore]
        public Nullable<decimal> Amount
        {
            // Reads the backing fields directly, and both must have values: cost 12.50 with
            // quantity 4 gives 50.00, while a null in either gives null rather than 0. A negative
            // quantity yields a negative amount. [XmlIgnore] and the missing setter keep it out of
            // XML, so after deserialisation it is available only by reading this getter.
            get
            {
                if (_quantity.HasValue && _costprice.HasValue)
                    return _costprice.Value * _quantity.Value;
                else
                    return null;
            }
        }

        /// <summary>
        /// LowAlert and HighAlert are stored as given; nothing here checks that LowAlert is at most
        /// HighAlert or compares either with Quantity.
        /// </summary>
        private Nullable<int> _lowalert;
        /// <summary>
        /// 低库存报警
        /// </summary>
        public Nullable<int> LowAlert
        {
            set { _lowalert = value; }
            get { return _lowalert; }
        }

        private Nullable<int> _highalert;
        /// <summary>
        /// 高库存报警
        /// </summary>
        public Nullable<int> HighAlert
        {
            set { _highalert = value; }
            get { return _highalert; }
        }

        private string _note;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        /// <summary>
        /// Three states: null is kept distinct from false.
        /// </summary>
        private Nullable<bool> _disabled;
        /// <summary>
        /// 是否禁用
        /// </summary>
        public Nullable<bool> Disabled
        {
            set { _disabled = value; }
            get { return _disabled; }
        }

        /// <summary>
        /// Audit fields are set by callers, not stamped here.
        /// </summary>
        private string _creator;
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }

        private Nullable<DateTime> _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        private string _modifier;
        /// <summary>
        /// 修改人
        /// </summary>
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }

        private Nullable<DateTime> _modifytime;
        /// <summary>
        /// 修改时间
        /// </summary>  
        public Nullable<DateTime> ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
        #endregion Model
    }
}
