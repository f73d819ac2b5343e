/*
 * Represents one ledger entry in an accounts detail: the bill and counterparty it belongs to, its
 * debit or credit amount, the credit term, the balance left after settlement, and audit fields.
 * Properties are straight get/set wrappers or auto-properties with no validation or cross-checks,
 * so Debit, Credit and DetailBalanceAmount are not kept consistent with each other here. The
 * counterparty-type, counterparty-name and owning-employee strings start as empty strings, while
 * the other strings and all nullable numbers and dates start as null, so a fresh instance reads
 * back empty text for those four but null for the rest.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    /// <summary>
    /// 账款明细实体类(AccountsDetail)
    /// </summary>
    [Serializable]
    public class AccountsDetail : FilterBase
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

        private Nullable<long> _billid;
        /// <summary>
        /// 单据ID
        /// </summary>
        public Nullable<long> BillID
        {
            set { _billid = value; }
            get { return _billid; }
        }

        private string _clientid;
        /// <summary>
        /// 往来单位ID
        /// </summary>
        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        /// <summary>
        /// 往来单位类型
        /// </summary>
        private string _ClientType = string.Empty;

        /// <summary>
        /// The backing field's string.Empty default means this returns null only if a caller
        /// assigns null explicitly.
        /// </summary>
        public string ClientType
        {
            get { return _ClientType; }
            set { _ClientType = value; }
        }

        private string _ClientName = string.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName
        {
            set { _ClientName = value; }
            get { return _ClientName; }
        }

        private string _OwnerEmployID = string.Empty;
        /// <summary>
        /// 归属员工ID
        /// </summary>
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }

        private string _OwnerName = string.Empty;
        /// <summary>
        /// 归属员工
        /// </summary>
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }

        private string _billcode;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode
        {
            set { _billcode = value; }
            get { return _billcode; }
        }

        private Nullable<DateTime> _BillDate;
        /// <summary>
        /// 单据日期
        /// </summary>
        public Nullable<DateTime> BillDate
        {
            set { _BillDate = value; }
            get { return _BillDate; }
        }

        /// <summary>
        /// A plain int with no enum bound to it here, so any integer is accepted, and nothing in
        /// this class ties its value to whether Debit or Credit is filled.
        /// </summary>
        private Nullable<int> _accounttype;
        /// <summary>
        /// 借贷类型
        /// </summary>
        public Nullable<int> AccountType
        {
            set { _accounttype = value; }
            get { return _accounttype; }
        }

        private Nullable<int> _billtype;
        /// <summary>
        /// 单据类型
        /// </summary>
        public Nullable<int> BillType
        {
            set { _billtype = value; }
            get { return _billtype; }
        }

        private Nullable<int> _biztype;
        /// <summary>
        /// 业务类型
        /// </summary>
        public Nullable<int> BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }

        /// <summary>
        /// Credit and Debit are separate nullable amounts; an entry may set one, both or neither,
        /// so any sum over them must treat null as absent.
        /// </summary>
        private Nullable<decimal> _credit;
        /// <summary>
        /// 贷
        /// </summary>
        public Nullable<decimal> Credit
        {
            set { _credit = value; }
            get { return _credit; }
        }

        private Nullable<decimal> _debit;
        /// <summary>
        /// 借
        /// </summary>
        public Nullable<decimal> Debit
        {
            set { _debit = value; }
            get { return _debit; }
        }

        /// <summary>
        /// 账期
        /// </summary>
        public Nullable<int> AccountPeroid
        {
            // An integer with no unit or range check; null means no term was recorded.
            set;
            get;
        }

        /// <summary>
        /// 账款结算后余额
        /// </summary>
        public Nullable<decimal> DetailBalanceAmount
        {
            set;
            get;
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
        /// 创建人
        /// </summary>
        public string Creator
        {
            // This and the audit fields below are auto-properties filled by whatever code saves
            // the entry; the class never stamps them itself.
            set;
            get;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            set;
            get;
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string Modifier
        {
            set;
            get;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public Nullable<DateTime> ModifyTime
        {
            set;
            get;
        }
        #endregion Model
    }
}
