/*
 * A serializable payment record that owns two child collections, PaymentDetail lines and
 * Payment_BizBillDetail links. Both lists are created empty with the object, so items can be added
 * without a null check unless a setter replaces a list with null. BizType is kept as a nullable
 * int and turned into readable text by the BizTypeName getter, which XML serialization skips. The
 * main amount fields are non-nullable decimals that start at zero, while DetailBalanceAmount is
 * nullable. None of the amounts is computed from the others or from the child lists here.
 */
using System;
using System.Collections.Generic;
using PribeTec.Model.Enums;
using System.Xml.Serialization;

namespace PribeTec.Model
{
    [Serializable]
    public class Payment : FilterBase
    {
        public Payment() { }

        private long? _orgid;
        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        private long? _paymentid;
        public long? PaymentID
        {
            get { return _paymentid; }
            set { _paymentid = value; }
        }
        /// <summary>
        /// The setter stores the given list reference as it is, so the caller and this Payment then
        /// share one list and changes made through either are seen by both.
        /// </summary>
        private List<PaymentDetail> _Detail = new List<PaymentDetail>();
        public List<PaymentDetail> Detail
        {
            get { return _Detail; }
            set { _Detail = value; }
        }

        /// <summary>
        /// The same sharing rule as Detail applies: assigning a list keeps that exact reference.
        /// </summary>
        private List<Payment_BizBillDetail> _BizBillDetail = new List<Payment_BizBillDetail>();
        public List<Payment_BizBillDetail> BizBillDetail
        {
            get { return _BizBillDetail; }
            set { _BizBillDetail = value; }
        }

        /// <summary>
        /// BizTypeName reads this value by casting it to EnumBizType.
        /// </summary>
        private int? _biztype;        /// <summary>
        ///  销售订单、采购订单、销售合同、采购合同、销售换货、采购退货、销售退货、采购换货、其它收入、其它支出
        /// </summary>
        public int? BizType
        {
            get { return _biztype; }
            set { _biztype = value; }
        }
        /// <summary>
        /// Excluded from XML serialization; it has no setter and is derived again on every read.
        /// </summary>
        [XmlIgnore]
        public string BizTypeName
        {
            get
            {
                // A null BizType gives an empty name instead of throwing on .Value.
                if (!_biztype.HasValue) return string.Empty;
                // An int with no matching EnumBizType member prints as its digits, so a BizType of
                // 999 reads back as 999.
                return ((EnumBizType)_biztype.Value).ToString();
            }
        }
        private string _billcode;
        public string BillCode
        {
            get { return _billcode; }
            set { _billcode = value; }
        }
        private string _clientid;
        public string ClientID
        {
            get { return _clientid; }
            set { _clientid = value; }
        }
        /// <summary>
        /// ClientType, ClientName, OwnerEmployID, OwnerName and BankName start as empty strings,
        /// while ClientID and BankID start null.
        /// </summary>
        string _ClientType = string.Empty;
        public string ClientType
        {
            get { return _ClientType; }
            set { _ClientType = value; }
        }
        string _ClientName = string.Empty;
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }
        private string _OwnerEmployID = string.Empty;
        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }
        private string _OwnerName = string.Empty;
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }
        /// <summary>
        /// Amount, BalanceAmount, PreAmount and ReduceAmount are non-nullable, so an unset amount
        /// reads as 0 rather than null.
        /// </summary>
        private decimal _amount;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private decimal _BalanceAmount;
        public decimal BalanceAmount
        {
            get { return _BalanceAmount; }
            set { _BalanceAmount = value; }
        }
        /// <summary>
        /// Nullable, unlike BalanceAmount, and not derived from the Detail list or from
        /// BalanceAmount in this class.
        /// </summary>
        public decimal? DetailBalanceAmount { get; set; }

        private decimal _PreAmount;
        public decimal PreAmount
        {
            get { return _PreAmount; }
            set { _PreAmount = value; }
        }

        private decimal _reduceamount;
        public decimal ReduceAmount
        {
            get { return _reduceamount; }
            set { _reduceamount = value; }
        }
        private string _bankid;
        public string BankID
        {
            get { return _bankid; }
            set { _bankid = value; }
        }
        string _BankName = string.Empty;
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }
        private DateTime? _billdate;
        public DateTime? BillDate
        {
            get { return _billdate; }
            set { _billdate = value; }
        }
        private string _billmaker;
        public string BillMaker
        {
            get { return _billmaker; }
            set { _billmaker = value; }
        }
        private string _checker;
        public string Checker
        {
            get { return _checker; }
            set { _checker = value; }
        }
        private string _handler;
        public string Handler
        {
            get { return _handler; }
            set { _handler = value; }
        }
        /// <summary>
        /// A plain int status with no enum conversion in this class.
        /// </summary>
        private int? _status;
        public int? Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _note;
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        private bool? _disabled;
        public bool? Disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }
        private string _creator;
        public string Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }
        private DateTime? _createtime;
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private string _modifier;
        public string Modifier
        {
            get { return _modifier; }
            set { _modifier = value; }
        }
        private DateTime? _modifytime;
        public DateTime? ModifyTime
        {
            get { return _modifytime; }
            set { _modifytime = value; }
        }
    }
}
