/*
 * A serializable bill record with organisation, identity, typing, warehouse, client, owner, amount
 * and flag properties. Each property wraps a plain field with no checks. Nothing here keeps
 * PaidAmount within PayableAmount or makes IsExpressed agree with IsExpress.
 */
using System;
using System.Xml.Serialization;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class ExpressSaleBill:FilterBase
    {
        public ExpressSaleBill() { }
        private long? _orgid;
        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        private long? _billid;
        public long? BillID
        {
            get { return _billid; }
            set { _billid = value; }
        }
        /// <summary>
        /// BillType and BizType are stored as plain nullable ints, so any value is accepted;
        /// nothing in this class maps them to an enum.
        /// </summary>
        private int? _billtype;
        public int? BillType
        {
            get { return _billtype; }
            set { _billtype = value; }
        }
        private int? _biztype;
        public int? BizType
        {
            get { return _biztype; }
            set { _biztype = value; }
        }
        private DateTime? _billdate;
        public DateTime? BillDate
        {
            get { return _billdate; }
            set { _billdate = value; }
        }
        private string _billcode;
        public string BillCode
        {
            get { return _billcode; }
            set { _billcode = value; }
        }
        private string _whid;
        public string WHID
        {
            get { return _whid; }
            set { _whid = value; }
        }
        private string _whname;
        public string WHName
        {
            get { return _whname; }
            set { _whname = value; }
        }
        private string _clientid;
        public string ClientID
        {
            get { return _clientid; }
            set { _clientid = value; }
        }
        private string _clientname;
        public string ClientName
        {
            get { return _clientname; }
            set { _clientname = value; }
        }
        /// <summary>
        /// The owner fields start as empty strings, unlike ClientID, ClientName, WHID and WHName,
        /// which start null.
        /// </summary>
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
        /// PayableAmount and PaidAmount are independent nullable values; no balance property is
        /// derived from them here.
        /// </summary>
        private decimal? _payableamount;
        public decimal? PayableAmount
        {
            get { return _payableamount; }
            set { _payableamount = value; }
        }

        private decimal? _PaidAmount;
        public decimal? PaidAmount
        {
            get { return _PaidAmount; }
            set { _PaidAmount = value; }
        }
        private bool? _disabled;
        public bool? Disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }

        private int? _status;
        public int? Status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// IsExpress and IsExpressed are separate nullable flags, and each can be null, true or
        /// false whatever the other holds.
        /// </summary>
        private bool? _isexpress;
        public bool? IsExpress
        {
            get { return _isexpress; }
            set { _isexpress = value; }
        }
        private bool? _isexpressed;
        public bool? IsExpressed
        {
            get { return _isexpressed; }
            set { _isexpressed = value; }
        }
        /// <summary>
        /// An auto-property, unlike the others, and it defaults to null.
        /// </summary>
        public string Creator { get; set; }
    }
}
