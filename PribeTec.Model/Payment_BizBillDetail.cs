/*
 * Represents one line of a payment against a business bill: which payment and which bill line it
 * settles, the product on that line, the line's own amount, what has already been settled, and the
 * amount and write-off paid now. Most members are auto-properties or plain field wrappers. Amount
 * is the exception, rounding on read to two decimal places.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 付款单据明细实体类(Payment_BizBillDetail)
    /// </summary>
    [Serializable]
    public class Payment_BizBillDetail : FilterBase
    {
        #region Model

        private Nullable<long> _orgid;
        /// <summary>
        /// 机构ID
        /// </summary>
        public Nullable<long> OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        private Nullable<long> _paymentid;
        /// <summary>
        /// 付款单ID
        /// </summary>
        public Nullable<long> PaymentID
        {
            set { _paymentid = value; }
            get { return _paymentid; }
        }

        private Nullable<long> _billid;
        /// <summary>
        /// 要付款单ID
        /// </summary>
        public Nullable<long> BillID
        {
            set { _billid = value; }
            get { return _billid; }
        }

        /// <summary>
        /// 要付款商品ID
        /// </summary>
        public string ProID
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款商品名称
        /// </summary>
        public string ProName
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款商品类型
        /// </summary>
        public string ProType
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款商品品牌
        /// </summary>
        public string Brand
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款商品规格
        /// </summary>
        public string ProSpec
        {
            set;
            get;
        }
        
        /// <summary>
        /// 要付款商品颜色
        /// </summary>
        public string Color
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款商品单位
        /// </summary>
        public string ProUnit
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款商品SN码
        /// </summary>
        public string UniqueCode
        {
            set;
            get;
        }

        /// <summary>
        /// 是否为赠品
        /// </summary>
        public Nullable<bool> IsFree
        {
            set;
            get;
        }

        /// <summary>
        /// 是否仅显示结算的详细记录
        /// </summary>
        public Nullable<bool> IsOnlyBalancedDetail
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款商品数量
        /// </summary>
        public Nullable<int> Quantity
        {
            // An int count; null means not supplied, and nothing here ties it to BillDetailAmount.
            set;
            get;
        }
        /// <summary>
        /// 要付款单条目备注
        /// </summary>
        public string BillDetailNote
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款单条目金额
        /// </summary>
        public Nullable<decimal> BillDetailAmount
        {
            set;
            get;
        }

        /// <summary>
        /// 要付款单条目ID
        /// </summary>
        private Guid _billdetailid;
        /// <summary>
        /// A Guid cannot be null, so unlike the other ids here an unset line still returns a value,
        /// and a missing line id cannot be detected by a null check.
        /// </summary>
        public Guid BillDetailID
        {
            set { _billdetailid = value; }
            get { return _billdetailid; }
        }

        /// <summary>
        /// 已结算金额
        /// </summary>
        public Nullable<decimal> BalancedAmount
        {
            // BalancedAmount and BalancedReduceAmount are kept apart from Amount and ReduceAmount,
            // and nothing here checks that their sum stays within BillDetailAmount.
            set;
            get;
        }

        /// <summary>
        /// 已结算优惠金额
        /// </summary>
        public Nullable<decimal> BalancedReduceAmount
        {
            set;
            get;
        }

        private Nullable<decimal> _amount;
        /// <summary>
        /// 付款金额
        /// </summary>
        public Nullable<decimal> Amount
        {
            // The setter stores the value unrounded, so the backing field can hold more than two
            // decimals.
            set 
            {
                _amount = value; 
            }
            // Null passes through unchanged. Otherwise Math.Round(decimal, 2) uses banker's
            // rounding: 12.345 becomes 12.34, 12.355 becomes 12.36 and 12.3451 becomes 12.35.
            // Because only the getter rounds, XmlSerializer emits the rounded value while binary
            // serialisation of the field keeps the full one.
            get 
            {
                if (_amount.HasValue == false)
                    return _amount;

                return Math.Round(_amount.Value, 2);
            }
        }

        /// <summary>
        /// Not rounded, unlike Amount, so a total of Amount and ReduceAmount can carry more than
        /// two decimals from this field.
        /// </summary>
        private Nullable<decimal> _reduceamount;
        /// <summary>
        /// 抹零金额
        /// </summary>
        public Nullable<decimal> ReduceAmount
        {
            set { _reduceamount = value; }
            get { return _reduceamount; }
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
        /// 当前状态
        /// </summary>
        public Nullable<int> BillStatus
        {
            set;
            get;

        }
        #endregion Model
    }
}
