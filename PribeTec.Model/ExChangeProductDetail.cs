/*
 * Serializable exchange-scheme line that holds an old item alongside its replacement. Most
 * descriptive fields have a New-prefixed twin, and the class also keeps old and new unique codes,
 * prices and cost prices. The properties are plain stores except NewPrice, which rounds when it is
 * read. Clone starts from MemberwiseClone and then rebuilds every string property from its
 * characters. On the copy, null or empty strings become string.Empty, while value-typed and
 * nullable members carry over as they were.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
	/// <summary>
	/// WEB后台_销售方案实体类
	/// </summary>
	public class ExChangeProductDetail :FilterBase, ICloneable
    {
        public ExChangeProductDetail()
		{}
		#region Model
		/// <summary>
		/// ID is a non-nullable Guid, so a new instance holds the default Guid until one is
		/// assigned, unlike the nullable OrgID and ExChangeID.
		/// </summary>
		private Guid _id;
		private long? _orgid;
		private long? _exchangeid;
		private string _productid;
		private string _proname;
		private string _protype;
		private string _brand;
		private string _prospec;
		private string _prounit;
        private decimal? _costprice;
        private decimal? _prolastprice;
		private decimal? _probuyprice;
		private decimal? _prosaleprice;
		private bool? _hassn;
		private string _olduniquecode;
		private decimal? _oldprice;
		private string _newuniquecode;
		private decimal? _newprice;
		private int? _quantity;
		private string _note;
		/// <summary>
		/// 唯一编码
		/// </summary>
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 公司ID
		/// </summary>
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		/// <summary>
		/// 方案ID
		/// </summary>
		public long? ExChangeID
		{
			set{ _exchangeid=value;}
			get{return _exchangeid;}
		}
		/// <summary>
		/// 商品编号
		/// </summary>
		public string ProductID
		{
			set{ _productid=value;}
			get{return _productid;}
		}
        /// <summary>
        /// This and the other New-prefixed string auto-properties have no separate backing field,
        /// and Clone rebuilds each of them the same way it rebuilds the original-item strings.
        /// </summary>
        public string NewProductID { get; set; }
		/// <summary>
		/// 商品名称
		/// </summary>
		public string ProName
		{
			set{ _proname=value;}
			get{return _proname;}
		}
        public string NewProName { get; set; }
		/// <summary>
		/// 商品类别
		/// </summary>
		public string ProType
		{
			set{ _protype=value;}
			get{return _protype;}
		}
        public string NewProType { get; set; }
		/// <summary>
		/// 商品品牌
		/// </summary>
		public string Brand
		{
			set{ _brand=value;}
			get{return _brand;}
		}
        public string NewBrand { get; set; }
		/// <summary>
		/// 规格
		/// </summary>
		public string ProSpec
		{
			set{ _prospec=value;}
			get{return _prospec;}
		}
        public string NewProSpec { get; set; }
		/// <summary>
		/// 单位
		/// </summary>
		public string ProUnit
		{
			set{ _prounit=value;}
			get{return _prounit;}
		}
        public string NewProUnit { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }

        public string NewColor { get; set; }
        /// <summary>
        /// 最近进价
        /// </summary>
        public decimal? ProLastPrice
        {
            set { _prolastprice = value; }
            get { return _prolastprice; }
        }
        /// <summary>
        /// 平均进价
        /// </summary>
        public decimal? ProBuyPrice
        {
            set { _probuyprice = value; }
            get { return _probuyprice; }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal? ProSalePrice
        {
            set { _prosaleprice = value; }
            get { return _prosaleprice; }
        }
		/// <summary>
		/// 是否启用唯一码管理
		/// </summary>
		public bool? HasSN
		{
			set{ _hassn=value;}
			get{return _hassn;}
		}
        /// <summary>
        /// NewHasSN is a nullable bool, so it reaches a clone only through the MemberwiseClone
        /// step.
        /// </summary>
        public bool? NewHasSN { get; set; }

		/// <summary>
		/// 旧机唯一编码
		/// </summary>
		public string OldUniqueCode
		{
			set{ _olduniquecode=value;}
			get{return _olduniquecode;}
		}
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? CostPrice
        {
            set { _costprice = value; }
            get { return _costprice; }
        }
		/// <summary>
		/// 旧机价格（进价）
		/// </summary>
		public decimal? OldPrice
		{
			set{ _oldprice=value;}
			get{return _oldprice;}
		}
		/// <summary>
		/// 新机唯一编码
		/// </summary>
		public string NewUniqueCode
		{
			set{ _newuniquecode=value;}
			get{return _newuniquecode;}
		}
		/// <summary>
		/// 新机价格
		/// </summary>
		public decimal? NewPrice
		{
			set
            {
                // The setter stores the full-precision value; only the getter rounds, so the field
                // and the value read back can differ.
                _newprice = value;
            }
            get 
            {
                // Null is returned before rounding because reading Value on an empty nullable
                // would throw InvalidOperationException.
                if (_newprice == null)
                    return _newprice;
                else
                    return Math.Round(_newprice.Value,2);
            }
		}

        /// <summary>
        /// 新机成本价
        /// </summary>
        public decimal? NewCostPrice { get { return _NewCostPrice; } set { _NewCostPrice = value; } }
        private decimal? _NewCostPrice;
		/// <summary>
		/// 数量
		/// </summary>
		public int? Quantity
		{
			set{ _quantity=value;}
			get{return _quantity;}
		}
		/// <summary>
		/// 备注说明
		/// </summary>
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		#endregion Model

        #region ICloneable 成员

        /// <summary>
        /// Returns object, so callers must cast the result back to ExChangeProductDetail. Because
        /// the copy starts shallow, any reference fields that come from FilterBase are shared with
        /// the original; only the strings below are replaced.
        /// </summary>
        public object Clone()
        {
            ExChangeProductDetail ProductInfo = this.MemberwiseClone() as ExChangeProductDetail;
            // A null or empty source becomes string.Empty. For example, cloning an instance whose
            // Note is null yields a copy whose Note is "", so a null test on the copy gives a
            // different answer than on the original.
            ProductInfo.ProName = string.IsNullOrEmpty(this.ProName)?string.Empty:new string(this.ProName.ToCharArray());
            ProductInfo.ProductID = string.IsNullOrEmpty(this.ProductID) ? string.Empty : new string(this.ProductID.ToCharArray());
            ProductInfo.ProType = string.IsNullOrEmpty(this.ProType) ? string.Empty : new string(this.ProType.ToCharArray());
            ProductInfo.NewUniqueCode = string.IsNullOrEmpty(this.NewUniqueCode) ? string.Empty : new string(this.NewUniqueCode.ToCharArray());
            ProductInfo.OldUniqueCode = string.IsNullOrEmpty(this.OldUniqueCode) ? string.Empty : new string(this.OldUniqueCode.ToCharArray());
            ProductInfo.Note = string.IsNullOrEmpty(this.Note)?string.Empty:new string(this.Note.ToCharArray());
            ProductInfo.Brand = string.IsNullOrEmpty(this.Brand) ? string.Empty : new string(this.Brand.ToCharArray());
            ProductInfo.ProSpec = string.IsNullOrEmpty(this.ProSpec) ? string.Empty : new string(this.ProSpec.ToCharArray());
            ProductInfo.ProUnit = string.IsNullOrEmpty(this.ProUnit) ? string.Empty : new string(this.ProUnit.ToCharArray());
            ProductInfo.Color = string.IsNullOrEmpty(this.Color) ? string.Empty : new string(this.Color.ToCharArray());
            ProductInfo.NewProName = string.IsNullOrEmpty(this.NewProName) ? string.Empty : new string(this.NewProName.ToCharArray());
            ProductInfo.NewProductID = string.IsNullOrEmpty(this.NewProductID) ? string.Empty : new string(this.NewProductID.ToCharArray());
            ProductInfo.NewProType = string.IsNullOrEmpty(this.NewProType) ? string.Empty : new string(this.NewProType.ToCharArray());
            ProductInfo.NewBrand = string.IsNullOrEmpty(this.NewBrand) ? string.Empty : new string(this.NewBrand.ToCharArray());
            ProductInfo.NewProSpec = string.IsNullOrEmpty(this.NewProSpec) ? string.Empty : new string(this.NewProSpec.ToCharArray());
            ProductInfo.NewProUnit = string.IsNullOrEmpty(this.NewProUnit) ? string.Empty : new string(this.NewProUnit.ToCharArray());
            ProductInfo.NewColor = string.IsNullOrEmpty(this.NewColor) ? string.Empty : new string(this.NewColor.ToCharArray());
            // Prices, Quantity, HasSN, ID and the other value-typed members reach the copy only
            // through MemberwiseClone.
            return ProductInfo;
        }

        #endregion
    }
}
