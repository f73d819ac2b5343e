/*
 * Holds an account-adjustment bill. The header carries bill code, business type, adjusted amount,
 * note, date, maker, checker, handler, status, disabled flag and creation and modification audit
 * fields, and a list of detail rows sits beside it. It extends FilterBase and contains only
 * field-backed properties, so it does no totaling, status change or validation. Callers fill the
 * header and Detail separately.
 */
using System;
using System.Collections.Generic;

namespace PribeTec.Model
{
    [Serializable]
    public class AdjustAccount : FilterBase
    {
        public AdjustAccount()
        {
        }

        private long? _orgid;
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        private long? _adjaccountid;
        public long? AdjAccountID
        {
            set { _adjaccountid = value; }
            get { return _adjaccountid; }
        }

        /// <summary>
        /// The constructor does not create this list, so Detail is null until a list is assigned.
        /// Code that iterates it must check for null first.
        /// </summary>
        private List<AdjustAccountDetail> listDetail;
        public List<AdjustAccountDetail> Detail
        {
            get { return listDetail; }
            set { listDetail = value; }
        }

        private string _billcode;
        public string BillCode
        {
            set { _billcode = value; }
            get { return _billcode; }
        }

        private int? _biztype;
        public int? BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }

        /// <summary>
        /// Stored as given and not summed from Detail, so whoever fills the object must keep it
        /// consistent with the detail rows.
        /// </summary>
        private decimal? _adjamount;
        public decimal? AdjAmount
        {
            set { _adjamount = value; }
            get { return _adjamount; }
        }

        private string _note;
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        private DateTime? _billdate;
        public DateTime? BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }

        private string _billmaker;
        public string BillMaker
        {
            set { _billmaker = value; }
            get { return _billmaker; }
        }

        private string _checker;
        public string Checker
        {
            set { _checker = value; }
            get { return _checker; }
        }

        private string _handler;
        public string Handler
        {
            set { _handler = value; }
            get { return _handler; }
        }

        /// <summary>
        /// Being int?, Status can also be null or any other integer. Nothing here restricts it to
        /// the two documented values.
        /// </summary>
        private int? _status;
        /// <summary>
        /// 0:新建  1:已审核
        /// </summary>
        public int? Status
        {
            set { _status = value; }
            get { return _status; }
        }

        private bool? _disabled;
        public bool? Disabled
        {
            set { _disabled = value; }
            get { return _disabled; }
        }

        private string _creator;
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }

        /// <summary>
        /// CreateTime and ModifyTime are not stamped automatically and stay null unless a caller
        /// sets them.
        /// </summary>
        private DateTime? _createtime;
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        private string _modifier;
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }

        private DateTime? _modifytime;
        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
    }
}
