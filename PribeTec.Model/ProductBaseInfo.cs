/*
 * Serializable product record that combines plain fields (IDs, names, type, unit, spec, brand,
 * stock alerts, audit data) with object-valued members for editing and stocktaking. Those members
 * are the available and assigned sale price types, a per-client special price, and plain and
 * unique-code storage lists. Most properties are simple get/set pairs, and SalePrice rounds when
 * it is read. Clone starts from MemberwiseClone and rebuilds nine string properties, turning null
 * or empty ones into string.Empty. The lists and CurPriceSetting stay shared between the original
 * and the copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PribeTec.Model.Enums;
namespace PribeTec.Model
{
    [Serializable]
    public class ProductBaseInfo : FilterBase, ICloneable
    {
        public ProductBaseInfo() { }
        private long? _orgid;
        private string _proid;
        private string _proname;
        private string _clientid;
        private string _clientname;
        private string _pycode;
        private string _protype;
        private string _prounit;
        private string _prospec;
        private bool? _hassn;
        private string _brand;
        /// <summary>
        /// _spec and _unit back Spec and Unit, which are separate properties from ProSpec and
        /// ProUnit. Setting one pair leaves the other pair unchanged, and Clone rebuilds only
        /// ProSpec and ProUnit.
        /// </summary>
        private string _spec;
        private string _unit;
        private string _netmode;
        private int? _storagelowalert;
        private int? _storagehighalert;
        private string _description;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;

        #region 非数据列属性
        /// <summary>
        /// 销售价格类别
        /// </summary>
        private List<SalePriceType> _SalePriceTypeList = new List<SalePriceType>();
        /// <summary>
        /// 商品设置的销售价格类别列表
        /// </summary>
        private List<Product_PriceType> _Product_PriceTypeList = new List<Product_PriceType>();

        /// <summary>
        /// 所有可设置的商品的销售价格类别设置列表 
        /// </summary>
        public List<SalePriceType> SalePriceTypeList
        {
            // The list fields start as new empty lists, so these properties return an empty list
            // rather than null unless a caller assigns null.
            get { return _SalePriceTypeList; }
            set { _SalePriceTypeList = value; }
        }
        /// <summary>
        /// 商品设置的销售价格类别列表
        /// </summary>
        public List<Product_PriceType> Product_PriceType
        {
            // Product_PriceType and PriceSetting hold the same element type but have separate
            // backing lists; filling one leaves the other empty.
            get { return _Product_PriceTypeList; }
            set { _Product_PriceTypeList = value; }
        }

        /// <summary>
        /// 是否允许为该商品设置销售价格
        /// </summary>
        private bool _isPriceSetting;
        /// <summary>
        /// 是否允许为该商品设置销售价格
        /// </summary>
        public bool IsPriceSetting
        {
            get { return _isPriceSetting; }
            set { _isPriceSetting = value; }
        }

        /// <summary>
        /// 商品价格类别列表
        /// </summary>
        private List<Product_PriceType> _PriceSetting = new List<Product_PriceType>();
        /// <summary>
        /// 商品价格类别列表
        /// </summary>
        public List<Product_PriceType> PriceSetting
        {
            get { return _PriceSetting; }
            set { _PriceSetting = value; }
        }

        /// <summary>
        /// 客户商品特价
        /// </summary>
        private Product_PriceType _CurPriceSetting;
        /// <summary>
        /// 客户商品特价
        /// </summary>
        public Product_PriceType CurPriceSetting
        {
            // Unlike the lists, CurPriceSetting starts null, so readers must handle the case where
            // no special price is set.
            get { return _CurPriceSetting; }
            set { _CurPriceSetting = value; }
        }
        /// <summary>
        /// 商品是否盘点录入
        /// </summary>
        private bool _isStorage;
        /// <summary>
        /// 商品是否盘点录入
        /// </summary>
        public bool IsStorage
        {
            get { return _isStorage; }
            set { _isStorage = value; }
        }

        /// <summary>
        /// 商品库存
        /// </summary>
        private List<Storage> _StorageList = new List<Storage>();
        /// <summary>
        /// 商品盘点库存
        /// </summary>
        [DisplayName("商品库存")]
        public List<Storage> StorageList
        {
            // DisplayName affects only consumers that read System.ComponentModel metadata, such as
            // property grids or data binding; it does not change serialization.
            get { return _StorageList; }
            set { _StorageList = value; }
        }
        /// <summary>
        /// 商品串号是否盘点录入
        /// </summary>
        private bool _isUniqueStorage;
        /// <summary>
        /// 商品串号是否盘点录入
        /// </summary>
        public bool IsUniqueStorage
        {
            get { return _isUniqueStorage; }
            set { _isUniqueStorage = value; }
        }

        /// <summary>
        /// 商品串号库存
        /// </summary>
        private List<Storage_UniqueCode> _UniqueStorageList = new List<Storage_UniqueCode>();
        /// <summary>
        /// 商品串号盘点库存
        /// </summary>
        [DisplayName("商品串号库存")]
        public List<Storage_UniqueCode> UniqueStorageList
        {
            get { return _UniqueStorageList; }
            set { _UniqueStorageList = value; }
        }
        /// <summary>
        /// 仅盘点商品，不包含拼音码等
        /// </summary>
        public bool? OnlyStorage { get; set; }
        #endregion

        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }

        public string ProID
        {
            get { return _proid; }
            set { _proid = value; }
        }

        public string ProName
        {
            get { return _proname; }
            set { _proname = value; }
        }

        public string ClientID
        {
            get { return _clientid; }
            set { _clientid = value; }
        }

        public string ClientName
        {
            get { return _clientname; }
            set { _clientname = value; }
        }

        public string WHID { get; set; }

        public string WHName { get; set; }

        /// <summary>
        /// The two owner fields start as string.Empty, whereas the other plain string fields in
        /// this class start null.
        /// </summary>
        private string _OwnerEmployID=string.Empty;
        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }

        private string _OwnerName=string.Empty;
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        public string PYCode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }

        public string ProType
        {
            get { return _protype; }
            set { _protype = value; }
        }

        public string ProUnit
        {
            get { return _prounit; }
            set { _prounit = value; }
        }

        public string ProSpec
        {
            get { return _prospec; }
            set { _prospec = value; }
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

        public string Spec
        {
            get { return _spec; }
            set { _spec = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public string NetMode
        {
            get { return _netmode; }
            set { _netmode = value; }
        }

        public string Color { get; set; }

        /// <summary>
        /// LastPrice and BuyPrice start at 0 and Disabled starts at false, so a new product reports
        /// a zero price and Disabled false. The other nullable members start null.
        /// </summary>
        private decimal? _lastprice = 0;
        public decimal? LastPrice
        {
            get { return _lastprice; }
            set { _lastprice = value; }
        }

        private decimal? _buyprice = 0;
        public decimal? BuyPrice
        {
            get { return _buyprice; }
            set { _buyprice = value; }
        }

        private int? _Quantity;
        /// <summary>
        /// 商品库存数量
        /// </summary>
        public int? Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        private decimal? _SalePrice;
        /// <summary>
        /// 销售价格
        /// </summary>
        public decimal? SalePrice
        {
            set { _SalePrice = value; }
            // Only the read rounds; the field keeps full precision. Null is returned early because
            // Value would throw on it. Math.Round uses banker's rounding, so a stored 9.125 reads
            // back as 9.12 and 9.135 as 9.14.
            get
            {
                if (_SalePrice == null)
                    return _SalePrice;
                else
                    return Math.Round(_SalePrice.Value, 2);
            }
        }

        public decimal? CostPrice { get; set; }

        private string _FuzzyValue=string.Empty;
        public string FuzzyValue
        {
            get { return _FuzzyValue; }
            set { _FuzzyValue = value; }
        }

        /// <summary>
        /// No check keeps StorageLowAlert below StorageHighAlert; each accepts any int or null.
        /// </summary>
        public int? StorageLowAlert
        {
            get { return _storagelowalert; }
            set { _storagelowalert = value; }
        }

        public int? StorageHighAlert
        {
            get { return _storagehighalert; }
            set { _storagehighalert = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool? IsBatchSave { get; set; }

        private bool? _disabled = false;
        public bool? Disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }

        public string Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }

        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        public string Modifier
        {
            get { return _modifier; }
            set { _modifier = value; }
        }

        public DateTime? ModifyTime
        {
            get { return _modifytime; }
            set { _modifytime = value; }
        }
        #region ICloneable 成员

        /// <summary>
        /// Returns the copy typed as object. Because MemberwiseClone is shallow, the copy's
        /// SalePriceTypeList, Product_PriceType, PriceSetting, StorageList, UniqueStorageList and
        /// CurPriceSetting refer to the same objects as the original. Adding an item to a list
        /// through the copy therefore also changes the original's list.
        /// </summary>
        public object Clone()
        {
            ProductBaseInfo productinfo = this.MemberwiseClone() as ProductBaseInfo;
            // A null or empty source becomes string.Empty, so a clone of a product with a null
            // PYCode reports "". Strings not rebuilt here, such as ClientID, WHID, Spec, Unit and
            // Description, keep the original's value, including null.
            productinfo.ProID = string.IsNullOrEmpty(this.ProID) ? string.Empty : new string(this.ProID.ToCharArray());
            productinfo.ProName = string.IsNullOrEmpty(this.ProName) ? string.Empty : new string(this.ProName.ToCharArray());
            productinfo.ProSpec = string.IsNullOrEmpty(this.ProSpec) ? string.Empty : new string(this.ProSpec.ToCharArray());
            productinfo.ProType = string.IsNullOrEmpty(this.ProType) ? string.Empty : new string(this.ProType.ToCharArray());
            productinfo.ProUnit = string.IsNullOrEmpty(this.ProUnit) ? string.Empty : new string(this.ProUnit.ToCharArray());
            productinfo.PYCode = string.IsNullOrEmpty(this.PYCode)? string.Empty : new string(this.PYCode.ToCharArray());
            productinfo.Brand = string.IsNullOrEmpty(this.Brand) ? string.Empty : new string(this.Brand.ToCharArray());
            productinfo.NetMode = string.IsNullOrEmpty(this.NetMode) ? string.Empty : new string(this.NetMode.ToCharArray());
            productinfo.Color = string.IsNullOrEmpty(this.Color) ? string.Empty : new string(this.Color.ToCharArray());
            return productinfo;
        }

        #endregion
    }
}
