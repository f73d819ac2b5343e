/*
 * Represents one stock movement line for a single product, and can copy itself through ICloneable.
 * One constructor fills a line from a Storage_UniqueCode record, choosing the sale and cost prices
 * from the EnumBizType given. ReducePrice, SalePrice, ReduceAmount and Commission round to two
 * places when read, while the fields keep full precision. CostPrice and the buy prices are
 * returned unrounded. Clone makes a memberwise copy and then gives the copy its own Note string.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class InOutStockDetail : FilterBase, ICloneable
    {
        #region Model
        /// <summary>
        /// The Guid defaults to Guid.Empty and neither constructor assigns it, so callers set ID
        /// themselves.
        /// </summary>
        private Guid _id;
        private long? _orgid;
        private long? _inoutstockid;
        private string _proid;
        private string _proname;
        private string _protype;
        private bool? _hassn;
        private string _brand;
        private decimal? _prolastprice;
        private decimal? _probuyprice;
        private string _whid;
        private string _uniquecode;
        private int? _quantity;
        private decimal? _costprice;
        private decimal? _saleprice;
        private string _note;
        /// <summary>
        /// Explicitly null, the same as the default, so "not stated" stays distinct from false.
        /// </summary>
        private Boolean? _IsFree = null;
        private decimal? _ReducePrice;
        /// <summary>
        /// 让价金额，用于批发出库单批发减少的价格
        /// </summary>
        private decimal? _ReduceAmount;
        private decimal? _Commission;

        /// <summary>
        /// Leaves all fields at defaults: ID is Guid.Empty and every nullable or string field is
        /// null.
        /// </summary>
        public InOutStockDetail()
        { }

        /// <summary>
        /// 根据串码生成商品出入库流水
        /// </summary>
        /// <param name="bizType"></param>
        /// <param name="snCodeInfo"></param>
        public InOutStockDetail(Enums.EnumBizType bizType, Storage_UniqueCode snCodeInfo) {
            // A null record returns at once and leaves the same defaults as the empty constructor,
            // Quantity included.
            if (snCodeInfo == null)
                return;

            // Copies identity, brand and buy price from the record; ProLastPrice, ReducePrice,
            // ReduceAmount, Commission, InOutStockID and Note are left null.
            this._orgid = snCodeInfo.OrgID;
            this._brand = snCodeInfo.Brand;
            this._hassn = snCodeInfo.HasSN;
            this._probuyprice = snCodeInfo.BuyPrice;
            this._proid = snCodeInfo.ProductID;
            this._proname = snCodeInfo.ProName;
            this._protype = snCodeInfo.ProType;
            this.ProSpec = snCodeInfo.ProSpec;
            this.ProUnit = snCodeInfo.ProUnit;
            this.Color = snCodeInfo.Color;
            // Each unique code becomes a line of exactly one unit.
            this._quantity = 1;

            // With SalePrice 120 and CostPrice 100 on the record: the three return or give-back
            // cases set both prices to 120; 采购退货出库 sets both to 100; the three outbound cases set
            // sale 120 and cost 100; any other type leaves both null.
            switch (bizType)
            {
                case Enums.EnumBizType.批发退货入库:
                case Enums.EnumBizType.零售退货入库:
                case Enums.EnumBizType.还货入库:
                    this._saleprice = snCodeInfo.SalePrice;
                    this._costprice = snCodeInfo.SalePrice;
                    break;
                case Enums.EnumBizType.采购退货出库:
                    this._saleprice = snCodeInfo.CostPrice;
                    this._costprice = snCodeInfo.CostPrice;
                    break;
                case Enums.EnumBizType.批发出库:
                case Enums.EnumBizType.零售出库:
                case Enums.EnumBizType.借货出库:
                    this._saleprice = snCodeInfo.SalePrice;
                    this._costprice = snCodeInfo.CostPrice;
                    break;
                default: break;
            }

            // Set after the switch, so the code and warehouse are copied for every bizType,
            // including the default case.
            this._uniquecode = snCodeInfo.UniqueCode;
            this._whid = snCodeInfo.WHID;
        }

        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 机构ID
        /// </summary>
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// 仓库出入库单ID
        /// </summary>
        public long? InOutStockID
        {
            set { _inoutstockid = value; }
            get { return _inoutstockid; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProID
        {
            set { _proid = value; }
            get { return _proid; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProName
        {
            set { _proname = value; }
            get { return _proname; }
        }
        /// <summary>
        /// 商品类型名称
        /// </summary>
        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }
        /// <summary>
        /// 是否有串码
        /// </summary>
        public bool? HasSN
        {
            set { _hassn = value; }
            get { return _hassn; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string ProSpec{get;set;}
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color{get;set;}
        /// <summary>
        /// 单位
        /// </summary>
        public string ProUnit { get; set; }
        /// <summary>
        /// 最近进价
        /// </summary>
        public decimal? ProLastPrice
        {
            set { _prolastprice = value; }
            get { return _prolastprice; }
        }
        /// <summary>
        /// 当前进价（采购价格）
        /// </summary>
        public decimal? ProBuyPrice
        {
            set { _probuyprice = value; }
            get { return _probuyprice; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }
        /// <summary>
        /// 串码
        /// </summary>
        public string UniqueCode
        {
            set { _uniquecode = value; }
            get { return _uniquecode; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool? IsFree
        {
            set { _IsFree = value; }
            get { return _IsFree; }
        }
        /// <summary>
        /// 让价
        /// </summary>
        public decimal? ReducePrice
        {
            set { _ReducePrice = value; }
            // Math.Round with two digits uses banker's rounding by default, so 2.345 reads as 2.34
            // and 2.355 as 2.36; the field itself is unchanged.
            get { if (_ReducePrice == null)return null;return Math.Round(_ReducePrice.Value,2); }
        }
        /// <summary>
        /// 成本价格
        /// </summary>
        public decimal? CostPrice
        {
            // Unlike SalePrice, the cost is returned exactly as stored, without rounding.
            set { _costprice = value; }
            get { return _costprice; }
        }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal? SalePrice
        {
            set { _saleprice = value; }
            // Rounding happens only on read, so setting 9.999 stores 9.999 but reads back 10.00.
            get { if (_saleprice == null)return null; return Math.Round(_saleprice.Value, 2); }
        }
        /// <summary>
        /// 让价金额，用于批发出库单批发减少的价格
        /// </summary>
        public decimal? ReduceAmount
        {
            set { _ReduceAmount = value; }
            get { if (_ReduceAmount == null)return null;return Math.Round(_ReduceAmount.Value,2); }
        }
        /// <summary>
        /// 提成
        /// </summary>
        public decimal? Commission
        {
            set { _Commission = value; }
            get { if (_Commission == null)return null; return Math.Round(_Commission.Value, 2); }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion Model

        #region 克隆
        public object Clone()
        {
            // MemberwiseClone copies every field, including ID, so the clone keeps the same Guid
            // until a new one is assigned.
            var o = this.MemberwiseClone() as InOutStockDetail;
            // A null or empty Note becomes string.Empty on the clone, so the copy's Note is never
            // null.
            if (string.IsNullOrEmpty(this.Note))
            {
                o.Note = string.Empty;
            }
            else
            {
                // Builds a new string from the same characters, so the clone holds its own string
                // instance.
                o.Note = new string(this.Note.ToCharArray(), 0, this.Note.Length);
            }

            return o;
        }
        #endregion
    }
}
