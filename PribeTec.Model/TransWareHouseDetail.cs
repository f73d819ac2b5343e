/*
 * Models one line of a warehouse transfer, and can be built straight from a unique-code stock
 * record so that one coded item becomes one line. The two-argument constructor copies product data
 * from that record and picks the price by business type. Price rounds on read while its field
 * keeps full precision. Clone returns a shallow copy whose product strings are replaced by fresh,
 * non-null strings.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class TransWareHouseDetail : FilterBase, ICloneable
    {
        #region 构造函数

        public TransWareHouseDetail()
        {
        }

        /// <summary>
        /// A null snCodeInfo returns at once, leaving the object as the parameterless constructor
        /// would, and bizType is then ignored.
        /// </summary>
        public TransWareHouseDetail(Enums.EnumBizType bizType, Storage_UniqueCode snCodeInfo)
        {
            if (snCodeInfo == null)
            {
                return;
            }
            // Most values go straight into backing fields; ProSpec, ProUnit and Color have no
            // backing field and go through their setters.
            this._orgid = snCodeInfo.OrgID;
            this._brand = snCodeInfo.Brand;
            this._hassn = snCodeInfo.HasSN;
            this._probuyprice = snCodeInfo.BuyPrice;
            this._proname = snCodeInfo.ProName;
            this._productid = snCodeInfo.ProductID;
            this._protype = snCodeInfo.ProType;
            this.ProSpec = snCodeInfo.ProSpec;
            this.ProUnit = snCodeInfo.ProUnit;
            this.Color = snCodeInfo.Color;
            // Fixed at 1: each line built this way stands for the single item carrying UniqueCode.
            this._quantity = 1;
            // Only 转库调整 sets a price, taking CostPrice; any other bizType leaves _price null.
            switch (bizType)
            {
                case Enums.EnumBizType.转库调整:
                    this._price = snCodeInfo.CostPrice;
                    break;
            }
            this._uniquecode = snCodeInfo.UniqueCode;
        }
        #endregion

        #region 属性
        private Guid _id;
        public Guid ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        private long? _orgid;
        public long? OrgID
        {
            get
            {
                return _orgid;
            }
            set
            {
                _orgid = value;
            }
        }

        private long? _transwhid;
        public long? TransWHID
        {
            get
            {
                return _transwhid;
            }
            set
            {
                _transwhid = value;
            }
        }

        private string _productid;
        public string ProductID
        {
            get
            {
                return _productid;
            }
            set
            {
                _productid = value;
            }
        }

        private string _proname;
        public string ProName
        {
            get
            {
                return _proname;
            }
            set
            {
                _proname = value;
            }
        }

        private string _protype;
        public string ProType
        {
            get
            {
                return _protype;
            }
            set
            {
                _protype = value;
            }
        }

        private bool? _hassn;
        public bool? HasSN
        {
            get
            {
                return _hassn;
            }
            set
            {
                _hassn = value;
            }
        }

        private string _brand;
        public string Brand
        {
            get
            {
                return _brand;
            }
            set
            {
                _brand = value;
            }
        }

        public string ProSpec
        {
            get;
            set;
        }

        public string ProUnit
        {
            get;
            set;
        }

        public string Color
        {
            get;
            set;
        }

        private decimal? _prolastprice;
        public decimal? ProLastPrice
        {
            get
            {
                return _prolastprice;
            }
            set
            {
                _prolastprice = value;
            }
        }

        /// <summary>
        /// ProBuyPrice is filled from BuyPrice by the two-argument constructor, while ProLastPrice
        /// and ProSalePrice are never set by it.
        /// </summary>
        private decimal? _probuyprice;
        public decimal? ProBuyPrice
        {
            get
            {
                return _probuyprice;
            }
            set
            {
                _probuyprice = value;
            }
        }

        private decimal? _prosaleprice;
        public decimal? ProSalePrice
        {
            get
            {
                return _prosaleprice;
            }
            set
            {
                _prosaleprice = value;
            }
        }

        private string _uniquecode;
        public string UniqueCode
        {
            get
            {
                return _uniquecode;
            }
            set
            {
                _uniquecode = value;
            }
        }

        private int? _quantity;
        public int? Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }

        private decimal? _price;
        public decimal? Price
        {
            get
            {
                // Rounds to two decimals with Math.Round's default round-to-even rule: 2.345 reads
                // 2.34, 2.355 reads 2.36, 1.005 reads 1.00; null stays null.
                return this._price == null ? null : (decimal?)Math.Round(this._price.Value, 2);
            }
            set
            {
                // Stores the value unrounded, so setting 1.236 keeps 1.236 in the field while the
                // getter returns 1.24.
                _price = value;
            }
        }

        private string _note;
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }
        #endregion

        /// <summary>
        /// 对象的克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, including the unrounded _price, and shares
            // reference members such as the inherited lists with the original.
            TransWareHouseDetail val = MemberwiseClone() as TransWareHouseDetail;
            // For these eight string members a null or empty value becomes string.Empty in the
            // copy; otherwise a new string with the same characters is made.
            val.ProName = string.IsNullOrEmpty(this.ProName) ? string.Empty : new string(this.ProName.ToCharArray());
            val.Brand = string.IsNullOrEmpty(this.Brand) ? string.Empty : new string(this.Brand.ToCharArray());
            val.Note = string.IsNullOrEmpty(this.Note) ? string.Empty : new string(this.Note.ToCharArray());
            val.ProType = string.IsNullOrEmpty(this.ProType) ? string.Empty : new string(this.ProType.ToCharArray());
            val.ProSpec = string.IsNullOrEmpty(this.ProSpec) ? string.Empty : new string(this.ProSpec.ToCharArray());
            val.ProUnit = string.IsNullOrEmpty(this.ProUnit) ? string.Empty : new string(this.ProUnit.ToCharArray());
            val.Color = string.IsNullOrEmpty(this.Color) ? string.Empty : new string(this.Color.ToCharArray());
            // UniqueCode and the inherited strings are not in this list, so they keep the
            // original's references and a null UniqueCode stays null.
            val.ProductID = string.IsNullOrEmpty(this.ProductID) ? string.Empty : new string(this.ProductID.ToCharArray());
            // Returned as object to satisfy ICloneable; cast to TransWareHouseDetail to use its
            // members.
            return val;
        }
    }
}
