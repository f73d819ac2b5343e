/*
 * Carries one aged-debt row: which organisation and counterparty it concerns, which source bill
 * raised it, that bill's date, type codes and the amount still owed. Every property is a plain
 * pass-through to a private field with no checks, so values come back exactly as a caller or data
 * layer set them.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 帐龄表实体类(AccountReportDetail)
    /// </summary>
    [Serializable]
    public class AccountReportDetail : FilterBase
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
        /// 来源单据ID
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

        private string _billcode;
        /// <summary>
        /// 来源单据码
        /// </summary>
        public string BillCode
        {
            set { _billcode = value; }
            get { return _billcode; }
        }

        /// <summary>
        /// Nullable, so a row with no date can exist; any code that works out an age from this
        /// value has to cope with null.
        /// </summary>
        private Nullable<DateTime> _billdate;
        /// <summary>
        /// 结算日期
        /// </summary>
        public Nullable<DateTime> BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }

        private Nullable<int> _billtype;
        /// <summary>
        /// 来源单据类型
        /// </summary>
        public Nullable<int> BillType
        {
            set { _billtype = value; }
            get { return _billtype; }
        }

        private Nullable<int> _biztype;
        /// <summary>
        /// 来源业务类型
        /// </summary>
        public Nullable<int> BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }

        /// <summary>
        /// Nullable decimal: null means no amount was supplied, which is not the same as a zero
        /// balance.
        /// </summary>
        private Nullable<decimal> _amount;
        /// <summary>
        /// 欠款金额
        /// </summary>
        public Nullable<decimal> Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        #endregion Model
    }
}
