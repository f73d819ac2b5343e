/*
 * Carries one line of an express bill. It links to its header by ExpressID and to another bill by
 * BillID, BillCode, BillType and BizType, and holds that bill's client, owner, date, and payable
 * and paid amounts. Each property simply reads or writes its own field, with no rounding,
 * validation or derivation.
 */
using System;
using System.Xml.Serialization;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class ExpressBillDetail : FilterBase
    {
        /// <summary>
        /// A Guid field, so a new detail has Guid.Empty as its ID until one is assigned.
        /// </summary>
        private Guid _id;
        private long? _orgid;
        private long? _expressid;
        private int? _billtype;
        private int? _biztype;
        private long? _billid;
        private string _clientid;
        private string _clientname;
        /// <summary>
        /// PayableAmount and PaidAmount are nullable and returned exactly as set. The amounts in
        /// PaymentDetail, by contrast, round to two places when read.
        /// </summary>
        private decimal? _PayableAmount;
        private string _note;
        private DateTime? _BillDate;
        private string _BillCode;
        private decimal? _PaidAmount;
        /// <summary>
        /// Both owner fields start as empty strings, not null, while the other strings start as
        /// null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;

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
        public long? ExpressID
        {
            set { _expressid = value; }
            get { return _expressid; }
        }
        public int? BillType
        {
            set { _billtype = value; }
            get { return _billtype; }
        }
        public int? BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }
        public long? BillID
        {
            set { _billid = value; }
            get { return _billid; }
        }

        public string BillCode
        {
            set { _BillCode = value; }
            get { return _BillCode; }
        }

        public DateTime? BillDate
        {
            set { _BillDate = value; }
            get { return _BillDate; }
        }

        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        public string ClientName
        {
            set { _clientname = value; }
            get { return _clientname; }
        }

        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }

        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        public decimal? PayableAmount
        {
            set { _PayableAmount = value; }
            get { return _PayableAmount; }
        }

        public decimal? PaidAmount
        {
            set { _PaidAmount = value; }
            get { return _PaidAmount; }
        }
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

    }
}
