/*
 * Carries one contact-account row: organization, client and client type, follow-up person,
 * province and city, account type, debit and credit amounts, and two nullable flags. It extends
 * FilterBase and adds no logic of its own. Every property simply reads or writes its backing
 * field, or is an auto-property, with no validation. Nullable members start as null, so null means
 * not supplied rather than zero or false.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class Accounts : FilterBase
    {
        public Accounts()
        {
        }

        private long? _orgid;
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        private string _clientid;
        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        private string _clientname;
        public string ClientName
        {
            set { _clientname = value; }
            get { return _clientname; }
        }

        /// <summary>
        /// Initialized to string.Empty, as is _OwnerName below, so on a new instance these two read
        /// as empty strings while the other strings read as null. Assigning null still stores null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }

        private string _OwnerName = string.Empty;
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }

        /// <summary>
        /// Nullable int, so a missing client type stays null instead of defaulting to 0.
        /// </summary>
        private int? _clienttype;
        public int? ClientType
        {
            set { _clienttype = value; }
            get { return _clienttype; }
        }

        private string _cityName;
        public string CityName
        {
            set { _cityName = value; }
            get { return _cityName; }
        }

        private int? _cityid;
        public int? CityID
        {
            set { _cityid = value; }
            get { return _cityid; }
        }

        private int? _ProID;
        public int? ProID
        {
            set { _ProID = value; }
            get { return _ProID; }
        }

        private string _ProName;
        public string ProName
        {
            set { _ProName = value; }
            get { return _ProName; }
        }

        private int? _accounttype;
        public int? AccountType
        {
            set { _accounttype = value; }
            get { return _accounttype; }
        }

        /// <summary>
        /// Debit and Credit are stored independently. Nothing in this class nets them into a
        /// balance, and a null is kept as null rather than treated as 0.
        /// </summary>
        private decimal? _debit;
        public decimal? Debit
        {
            set { _debit = value; }
            get { return _debit; }
        }

        private decimal? _credit;
        public decimal? Credit
        {
            set { _credit = value; }
            get { return _credit; }
        }

        /// <summary>
        /// [显示往来对账或往来总账时过滤]只显示有业务发生或有余额的往来单位,string.Empty 或 null  默认不显示
        /// </summary>
        public bool? OnlyHasBizData { get; set; }

        /// <summary>
        /// 往来账人员列表中使用
        /// </summary>
        private bool? _Disabled;
        /// <summary>
        /// 往来人员当前状态
        /// </summary>
        public bool? Disabled
        {
            get { return _Disabled; }
            set { _Disabled = value; }
        }
    }
}
