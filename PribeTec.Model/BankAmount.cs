/*
 * Serializable record of a company, an account and an amount. It inherits from FilterBase and adds
 * only plain get/set pairs, so each property returns whatever value was last stored.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
	public class BankAmount: FilterBase
	{
		public BankAmount()
		{}
        private long? _orgid;
        private string _bankid;
        /// <summary>
        /// BankName starts as an empty string, while BankID, OrgID and Amount start null until they
        /// are set.
        /// </summary>
        private string _BankName=string.Empty;

        private decimal? _amount;
        /// <summary>
        /// 公司ID
        /// </summary>
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// 收付账户
        /// </summary>
        public string BankID
        {
            set { _bankid = value; }
            get { return _bankid; }
        }

        /// <summary>
        /// 收付账户名称
        /// </summary>
        public string BankName
        {
            set { _BankName = value; }
            get { return _BankName; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }

	}
}
