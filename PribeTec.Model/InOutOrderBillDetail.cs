/*
 * Models one line of an in/out order bill: the product, the warehouse, a unique code, quantity and
 * price, with the FilterBase criteria inherited. Every member is a plain get/set slot. The only
 * behaviour is Clone, which makes a field-by-field copy and then gives the copy its own Note
 * value.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class InOutOrderBillDetail : FilterBase
    {
        public InOutOrderBillDetail()
        { }

        #region 属性
        /// <summary>
        /// Guid is a value type, so a new instance holds Guid.Empty until an ID is assigned.
        /// </summary>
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

        private long? _inoutorderid;
        public long? InOutOrderID
        {
            get
            {
                return _inoutorderid;
            }
            set
            {
                _inoutorderid = value;
            }
        }

        private string _proid;
        public string ProID
        {
            get
            {
                return _proid;
            }
            set
            {
                _proid = value;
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

        /// <summary>
        /// HasSN is tri-state: null means not set, which is distinct from false.
        /// </summary>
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

        public string Color
        {
            get;
            set;
        }

        public string ProUnit
        {
            get;
            set;
        }

        public decimal? ProLastPrice
        {
            get;
            set;
        }

        public decimal? ProBuyPrice
        {
            get;
            set;
        }

        private string _whid;
        public string WHID
        {
            get
            {
                return _whid;
            }
            set
            {
                _whid = value;
            }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName
        {
            get;
            set;
        }

        /// <summary>
        /// UniqueCode, like the other strings here, has no default and is null on a new instance.
        /// </summary>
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

        /// <summary>
        /// Quantity and Price are stored separately; no line total is computed from them in this
        /// class.
        /// </summary>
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
                return _price;
            }
            set
            {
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
            // MemberwiseClone copies every field shallowly, so reference members such as the
            // inherited ActiveWHIDList and RelatedUserNameList are shared between original and
            // copy, and a change to one of those lists shows in both.
            InOutOrderBillDetail val = this.MemberwiseClone() as InOutOrderBillDetail;
            // A null or empty Note becomes string.Empty in the copy, so the copy's Note is never
            // null.
            if (string.IsNullOrEmpty(this.Note))
            {
                val.Note = string.Empty;
            }
            else
            {
                // Builds a new string instance with the same characters, so the copy holds its own
                // Note object instead of the original's reference.
                val.Note = new string(this.Note.ToCharArray(), 0, this.Note.Length);
            }
            // Returned as object, so a caller has to cast it back to InOutOrderBillDetail to use
            // its members.
            return val;
        }
    }
}
