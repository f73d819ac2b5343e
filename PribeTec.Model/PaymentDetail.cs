/*
 * Holds one line of a payment record: its amount and reduced amount, the bill it settles (ID,
 * code, date, type) and readable names for the bill and business types. The two money getters
 * round on every read, while the setters store the raw value. The two Name properties are not
 * stored; they are derived from the integer codes each time they are read.
 */
using System;
using System.Xml.Serialization;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
	/// <summary>
	/// 收支明细表实体类PaymentDetail 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class PaymentDetail : FilterBase
	{
		#region Model
		private Guid _id;
		private long? _paymentid;
		private long? _orgid;
		private decimal? _amount;
		private decimal? _reduceamount;
		private long? _billid;
		private string _billcode;
		private int? _billtype;
		private int? _biztype;
		private string _note;
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public long? PaymentID
		{
			set{ _paymentid=value;}
			get{return _paymentid;}
		}
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}

        /// <summary>
        /// RemainingAmount is returned as set, without the rounding applied to Amount and
        /// ReduceAmount.
        /// </summary>
        public decimal? RemainingAmount { get; set; }
		public decimal? Amount
		{
			set
            {
                _amount = value;
            
            }
			get
            {
                // Rounds to two places using Math.Round's default midpoint-to-even rule, so a
                // stored 2.345 reads as 2.34 and 2.355 as 2.36, and null passes through. The field
                // keeps full precision, so binary serialization, which copies fields, keeps the
                // unrounded value.
                if (_amount.HasValue)
                {
                    return Math.Round(_amount.Value, 2);
                }
                return _amount;
            }
		}
		public decimal? ReduceAmount
		{
			set
            {
                _reduceamount = value;
            
            }
			// Uses the same rounding as Amount: null stays null, and any value reads to two places
			// with midpoints going to the even digit.
			get
            {
                if (_reduceamount.HasValue)
                {
                    return Math.Round(_reduceamount.Value, 2);
                }
                return _reduceamount;
            }
		}
		public long? BillID
		{
			set{ _billid=value;}
			get{return _billid;}
		}
		public string BillCode
		{
			set{ _billcode=value;}
			get{return _billcode;}
		}

        private DateTime? billDate;
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate
        {
            get { return billDate; }
            set { billDate = value; }
        }
		/// <summary>
		/// 单据类别
		/// </summary>
		public int? BillType
		{
			set{ _billtype=value;}
			get
            {
                return _billtype;
            }
		}

        /// <summary>
        /// Kept out of XML serialization. It has no setter and is recomputed from _billtype on each
        /// read.
        /// </summary>
        [XmlIgnore]
        public string BillTypeName
        {
            get
            {
                // A null code gives an empty string. Otherwise the int is cast to EnumBillType and
                // its name returned; a number with no matching member is not rejected and comes
                // back as its digits.
                if (!_billtype.HasValue)
                {
                    return string.Empty;
                }

                return ((EnumBillType)(_billtype.Value)).ToString();
               
            }
        }
		/// <summary>
		/// 业务类别
		/// </summary>
		public int? BizType
		{
			set{ _biztype=value;}
			get
            {
                return _biztype;
            }
		}

        /// <summary>
        /// Works like BillTypeName but over _biztype and EnumBizType: an empty string for null,
        /// otherwise the member name or the bare number.
        /// </summary>
        [XmlIgnore]
        public string BizTypeName
        {
            get
            {
                if (!_biztype.HasValue)
                {
                    return string.Empty;
                }

                return ((EnumBizType)(_biztype.Value)).ToString();
            }
        }
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		#endregion Model
	}
}
