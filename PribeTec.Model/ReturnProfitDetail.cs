/*
 * Holds one product line of a profit-rebate bill, identified by its own Guid and by RetProfitID.
 * It holds a product description, several reference prices, serial-number data, a quantity and a
 * price that is rounded when read. It implements ICloneable. Clone gives a field-by-field copy in
 * which the descriptive strings are re-created and nulls become empty strings.
 */
using System;

namespace PribeTec.Model
{
	/// <summary>
	/// 利润返点明细表:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class ReturnProfitDetail : FilterBase,ICloneable
	{
		#region Model

		private Guid _id;
		private long? _orgid;
		private long? _retprofitid;
		private string _productid;
		private string _proname;
		private string _protype;
		private string _brand;
		private string _prospec;
		private string _prounit;
        public string Color { get; set; }
		private decimal? _costprice;
		private decimal? _prolastprice;
		private decimal? _probuyprice;
		private decimal? _prosaleprice;
		private bool? _hassn;
		private string _sncode;
		private int? _quantity;
		private decimal? _price;
		private string _note;
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		public long? RetProfitID
		{
			set{ _retprofitid=value;}
			get{return _retprofitid;}
		}
		public string ProductID
		{
			set{ _productid=value;}
			get{return _productid;}
		}
		public string ProName
		{
			set{ _proname=value;}
			get{return _proname;}
		}
		public string ProType
		{
			set{ _protype=value;}
			get{return _protype;}
		}
		public string Brand
		{
			set{ _brand=value;}
			get{return _brand;}
		}
		public string ProSpec
		{
			set{ _prospec=value;}
			get{return _prospec;}
		}
		public string ProUnit
		{
			set{ _prounit=value;}
			get{return _prounit;}
		}

		public decimal? ProLastPrice
		{
			set{ _prolastprice=value;}
			get{return _prolastprice;}
		}
		public decimal? ProBuyPrice
		{
			set{ _probuyprice=value;}
			get{return _probuyprice;}
		}
		public decimal? ProSalePrice
		{
			set{ _prosaleprice=value;}
			get{return _prosaleprice;}
		}
		public bool? HasSN
		{
			set{ _hassn=value;}
			get{return _hassn;}
		}
		public string SNCode
		{
			set{ _sncode=value;}
			get{return _sncode;}
		}
		public int? Quantity
		{
			set{ _quantity=value;}
			get{return _quantity;}
		}
		public decimal? Price
		{
			set
            {
                _price = value;
            
            }
			get
            {
                // Rounds to two places with midpoints going to the even digit: 1.005 reads as 1.00
                // and 1.015 as 1.02. The field keeps the value exactly as set, and null passes
                // through.
                if (_price.HasValue)
                {
                    return Math.Round(_price.Value,2);
                }
                return _price;
            
            }
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		#endregion Model

        public object Clone()
        {
            // MemberwiseClone copies every field, including ID, so the clone starts with the same
            // Guid, foreign keys and numbers until the caller changes them.
            ReturnProfitDetail rd= this.MemberwiseClone() as ReturnProfitDetail;
            // Each listed string gets a fresh instance, and a null or empty source becomes
            // string.Empty. A cloned line therefore never has null in these fields; for example, a
            // null ProName on the source reads "" on the copy. The price, quantity and flag fields
            // are value types, so the memberwise copy already makes them independent.
            rd.ProName = string.IsNullOrEmpty(ProName) ? string.Empty : new string(ProName.ToCharArray());
            rd.ProductID = string.IsNullOrEmpty(ProductID) ? string.Empty :new string(ProductID.ToCharArray());
            rd.ProType = string.IsNullOrEmpty(ProType) ? string.Empty :new string(ProType.ToCharArray());

            rd.SNCode = string.IsNullOrEmpty(SNCode) ? string.Empty :new string(SNCode.ToCharArray());

            rd.Note = string.IsNullOrEmpty(Note) ? string.Empty :new string(Note.ToCharArray());

            rd.Brand = string.IsNullOrEmpty(Brand) ? string.Empty :new string(Brand.ToCharArray());
            rd.ProUnit = string.IsNullOrEmpty(ProUnit) ? string.Empty :new string(ProUnit.ToCharArray());
            rd.ProSpec = string.IsNullOrEmpty(ProSpec) ? string.Empty :new string(ProSpec.ToCharArray());
            // Color is an auto-property and is handled the same way as the field-backed strings
            // above.
            rd.Color = string.IsNullOrEmpty(Color) ? string.Empty : new string(Color.ToCharArray());
            return rd;
        }
    }
}
