/*
 * Holds one adjustment-account line: a Guid key, organisation and adjustment-account numbers,
 * client and owner details, an amount and a note. Every property reads and writes its own field
 * directly, except Amount, whose getter rounds on read while the field keeps whatever was set.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class AdjustAccountDetail : FilterBase
    { 
        public AdjustAccountDetail()
        { }
        #region Model

        /// <summary>
        /// Starts as Guid.Empty, so a new instance has no distinct key until one is assigned.
        /// </summary>
        private Guid _id = Guid.Empty;
        private long? _orgid;
        private long? _adjaccountid;
        private string _clientid;
        private decimal? _amount;
        private string _note;
        /// <summary>
        /// These three start as empty strings rather than null, unlike ClientID and Note, which
        /// start null.
        /// </summary>
        private string _ClientName = string.Empty;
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

        public long? AdjAccountID
        {
            set { _adjaccountid = value; }
            get { return _adjaccountid; }
        }

        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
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

        public decimal? Amount
        {
            set { _amount = value; }
            // Null passes through unchanged. Otherwise Math.Round uses banker's rounding, so 2.345
            // reads as 2.34 and 2.355 as 2.36, while _amount keeps the unrounded value.
            get {
                if (_amount == null)
                {
                    return _amount;
                }
                return Math.Round(_amount.Value, 2);
            }
        }

        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion Model
    }
}
