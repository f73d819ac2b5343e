/*
 * Carries one product line that points to a parent record through AdjustStockID and can be filled
 * from a Storage_UniqueCode serial record. The second constructor copies product, brand, spec,
 * unit, colour, type and buy price from that record and fixes the quantity at one. It takes the
 * record's cost price only for the 盘盈调整 and 盘亏调整 business types. CostPrice is rounded to two
 * places whenever it is read. Clone returns a memberwise copy whose string fields are rebuilt,
 * with null strings turned into empty ones.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class AdjustStorageDetail:FilterBase, ICloneable
    {
        /// <summary>
        /// Neither constructor assigns it, so it stays Guid.Empty until a caller sets ID.
        /// </summary>
        private Guid _id;
        private long? _orgid;
        /// <summary>
        /// The serial-record constructor does not fill this, so the parent id stays null until set
        /// afterwards.
        /// </summary>
        private long? _adjuststockid;
        private string _productid;
        private string _proname;
        private string _protype;
        private bool? _hassn;
        private string _brand;
        private decimal? _prolastprice;
        private decimal? _probuyprice;
        private string _uniquecode;
        private int? _quantity;
        /// <summary>
        /// Stored unrounded; only the CostPrice getter rounds, so the stored digits are kept.
        /// </summary>
        private decimal? _costprice;
        private string _note;
        
        public AdjustStorageDetail() { }

        /// <summary>
        /// 根据业务类型和库存序列号信息构建一个入库详单
        /// </summary>
        /// <param name="bizType"></param>
        /// <param name="snCodeInfo"></param>
        public AdjustStorageDetail(EnumBizType bizType, Storage_UniqueCode snCodeInfo)
        {
            // A null record yields a detail with every field at its default, including a null
            // Quantity, instead of throwing.
            if (snCodeInfo == null) return;
            _orgid = snCodeInfo.OrgID;
            _brand = snCodeInfo.Brand;
            _hassn = snCodeInfo.HasSN;
            _probuyprice = snCodeInfo.BuyPrice;
            _productid = snCodeInfo.ProductID;
            _proname = snCodeInfo.ProName;
            // ProSpec, ProUnit and Color go through their auto-properties; the other copied values
            // are written straight into the backing fields.
            this.ProSpec = snCodeInfo.ProSpec;
            this.ProUnit = snCodeInfo.ProUnit;
            this.Color = snCodeInfo.Color;
            _protype = snCodeInfo.ProType;
            // Quantity is fixed at 1 here; the source record's own Quantity is not read.
            _quantity = 1;
            // For any other business type the cost price stays null, so CostPrice reads as null.
            switch (bizType)
            {
                case EnumBizType.盘盈调整:
                case EnumBizType.盘亏调整:
                    _costprice = snCodeInfo.CostPrice;
                    break;
                default:
                    break;
            }
            _uniquecode = snCodeInfo.UniqueCode;
        }
        public Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        public long? AdjustStockID
        {
            get { return _adjuststockid; }
            set { _adjuststockid = value; }
        }
        public string ProductID
        {
            get { return _productid; }
            set { _productid = value; }
        }
        public string ProName
        {
            get { return _proname; }
            set { _proname = value; }
        }
        public string ProType
        {
            get { return _protype; }
            set { _protype = value; }
        }
        public bool? HasSN
        {
            get { return _hassn; }
            set { _hassn = value; }
        }
        public string Brand
        {
            get { return _brand; }
            set { _brand = value; }
        }
        public string ProSpec { get; set; }
        public string ProUnit { get; set; }
        public string Color { get; set; }
        public decimal? ProLastPrice
        {
            get { return _prolastprice; }
            set { _prolastprice = value; }
        }
        public decimal? ProBuyPrice
        {
            get { return _probuyprice; }
            set { _probuyprice = value; }
        }
        public string UniqueCode
        {
            get { return _uniquecode; }
            set { _uniquecode = value; }
        }
        public int? Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public decimal? CostPrice
        {
            get
            {
                // Null passes through. Otherwise Math.Round(decimal, 2) uses banker's rounding, so
                // a stored 2.345 reads as 2.34 and 2.355 as 2.36.
                if (!_costprice.HasValue) return _costprice;
                return Math.Round(_costprice.Value, 2);
            }
            set { _costprice = value; }
        }
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public object Clone()
        {
            // MemberwiseClone copies every field, including the Guid, the nullable numbers and the
            // auto-property backing fields; the string properties are then replaced one by one
            // below.
            AdjustStorageDetail detail = this.MemberwiseClone() as AdjustStorageDetail;
            // Null or empty strings come back as string.Empty in the copy. A source with a null
            // Note therefore yields a clone whose Note is empty rather than null.
            detail.ProName = string.IsNullOrEmpty(this.ProName)
                                 ? string.Empty : new string(this.ProName.ToCharArray());
            detail.ProductID = string.IsNullOrEmpty(this.ProductID)
                                   ? string.Empty : new string(this.ProductID.ToCharArray());
            detail.ProType = string.IsNullOrEmpty(this.ProType)
                                 ? string.Empty : new string(this.ProType.ToCharArray());
            detail.UniqueCode = string.IsNullOrEmpty(this.UniqueCode)
                                    ? string.Empty : new string(this.UniqueCode.ToCharArray());
            detail.Note = string.IsNullOrEmpty(this.Note) ? string.Empty : new string(this.Note.ToCharArray());
            detail.Brand = string.IsNullOrEmpty(this.Brand) ? string.Empty : new string(this.Brand.ToCharArray());
            detail.ProSpec = string.IsNullOrEmpty(this.ProSpec) ? string.Empty : new string(this.ProSpec.ToCharArray());
            detail.ProUnit = string.IsNullOrEmpty(this.ProUnit) ? string.Empty : new string(this.ProUnit.ToCharArray());
            detail.Color = string.IsNullOrEmpty(this.Color) ? string.Empty : new string(this.Color.ToCharArray());
            return detail;
        }
    }
}
