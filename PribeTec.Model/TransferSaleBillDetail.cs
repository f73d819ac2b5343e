/*
 * Holds one product line of a transfer sale bill, linked by TransferID. It holds the product's
 * identity and description, supplier, unique code, quantity, cost and sale prices, commission,
 * reduced amount and an IsFree flag. The four money properties round to two places on every read
 * while storing what was set; the rest are plain fields. Clone returns a memberwise copy whose
 * Note is re-created, or turned from null into an empty string.
 */
using System;
using System.Xml.Serialization;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    /// <summary>
    /// TransferSaleBillDetail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class TransferSaleBillDetail : FilterBase, ICloneable
    {
        private Guid _id;
        private long? _orgid;
        private long? _transferid;
        private string _proid;
        private string _proname;
        private string _protype;
        private bool? _hassn;
        private string _brand;
        private decimal? _prolastprice;
        private decimal? _probuyprice;
        private string _supplyid;
        private string _supplyname;
        /// <summary>
        /// UniqueCode is stored apart from HasSN and Quantity. Nothing here requires a code when
        /// HasSN is true or ties the quantity to it.
        /// </summary>
        private string _uniquecode;
        private int? _quantity;
        private decimal? _costprice;
        private decimal? _saleprice;
        private string _note;
        private string _ProductName;

        private decimal? _Commission;
        private decimal? _ReduceAmount;

        public Guid ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        public long? TransferID
        {
            set { _transferid = value; }
            get { return _transferid; }
        }
        public string ProID
        {
            set { _proid = value; }
            get { return _proid; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }
        public bool? HasSN
        {
            set { _hassn = value; }
            get { return _hassn; }
        }
        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }

        public string ProSpec { get; set; }
        public string ProUnit { get; set; }
        public string Color { get; set; }

        public decimal? ProLastPrice
        {
            set { _prolastprice = value; }
            get { return _prolastprice; }
        }
        public decimal? ProBuyPrice
        {
            set { _probuyprice = value; }
            get { return _probuyprice; }
        }
        public string SupplyID
        {
            set { _supplyid = value; }
            get { return _supplyid; }
        }

        public string SupplyName
        {
            set { _supplyname = value; }
            get { return _supplyname; }
        }
        public string UniqueCode
        {
            set { _uniquecode = value; }
            get { return _uniquecode; }
        }
        public int? Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        public decimal? CostPrice
        {
            set { _costprice = value; }
            get
            {
                // Rounds half to even at two places, so a stored 10.125 reads as 10.12 and 10.135
                // as 10.14, and null stays null. SalePrice, Commission and ReduceAmount below
                // follow the same rule, so a sum of these properties can differ from a sum of the
                // raw fields.
                if (_costprice.HasValue)
                {
                    return Math.Round(_costprice.Value, 2);
                }
                return _costprice;
            }
        }


        public decimal? SalePrice
        {
            set { _saleprice = value; }
            get
            {
                if (_saleprice.HasValue)
                {
                    return Math.Round(_saleprice.Value, 2);
                }
                return _saleprice;
            }
        }

        public decimal? Commission
        {
            set { _Commission = value; }
            get
            {
                if (_Commission.HasValue)
                {
                    return Math.Round(_Commission.Value, 2);
                }
                return _Commission;
            }
        }

        public decimal? ReduceAmount
        {
            set { _ReduceAmount = value; }
            get
            {
                if (_ReduceAmount.HasValue)
                {
                    return Math.Round(_ReduceAmount.Value, 2);
                }
                return _ReduceAmount;
            }
        }

        /// <summary>
        /// IsFree is stored alongside SalePrice; nothing here zeroes the price or commission when
        /// it is true.
        /// </summary>
        public bool? IsFree { get; set; }
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        public object Clone()
        {
            // MemberwiseClone copies every field, so the clone keeps ID, TransferID and all
            // prices. String fields other than Note share the source's instances. Strings cannot
            // be changed in place, so an edit on either object only replaces that object's own
            // reference.
            TransferSaleBillDetail t = this.MemberwiseClone() as TransferSaleBillDetail;
            // A null or empty Note becomes string.Empty on the clone, so the clone's Note is never
            // null even when the source's is.
            if (string.IsNullOrEmpty(this.Note))
            {
                t.Note = string.Empty;
            }
            else
            {
                // Builds a new string from the whole character array, giving the clone its own
                // instance of the same text.
                t.Note = new string(this.Note.ToCharArray(), 0, this.Note.Length);
            }
            return t;
        }

    }
}
