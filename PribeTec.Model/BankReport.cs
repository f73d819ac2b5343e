/*
 * Reports one bank account's balance together with its outflows and inflows during a period and
 * after it, and derives the opening and closing balances from them. Both derived properties read
 * the five stored amounts, treat any null as 0 and so always return a value. Being get-only, they
 * are not written by XmlSerializer and are recomputed from the stored amounts wherever the object
 * is read.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 银行账户报表实体类(BankReport)
    /// </summary>
    [Serializable]
    public class BankReport : FilterBase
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

        private string _bankid;
        /// <summary>
        /// 银行账户ID
        /// </summary>
        public string BankID
        {
            set { _bankid = value; }
            get { return _bankid; }
        }

        private string _bankname;
        /// <summary>
        /// 账户名称
        /// </summary>
        public string BankName
        {
            set { _bankname = value; }
            get { return _bankname; }
        }

        /// <summary>
        /// The starting point for both derived balances below.
        /// </summary>
        private Nullable<decimal> _bankamount;
        /// <summary>
        /// 账户余额
        /// </summary>
        public Nullable<decimal> BankAmount
        {
            set { _bankamount = value; }
            get { return _bankamount; }
        }

        private Nullable<decimal> _outamount;
        /// <summary>
        /// 期间支出金额
        /// </summary>
        public Nullable<decimal> OutAmount
        {
            set { _outamount = value; }
            get { return _outamount; }
        }

        private Nullable<decimal> _inamount;
        /// <summary>
        /// 期间收入金额
        /// </summary>
        public Nullable<decimal> InAmount
        {
            set { _inamount = value; }
            get { return _inamount; }
        }

        private Nullable<decimal> _endperiodoutamount;
        /// <summary>
        /// 期后支出金额
        /// </summary>
        public Nullable<decimal> EndPeriodOutAmount
        {
            set { _endperiodoutamount = value; }
            get { return _endperiodoutamount; }
        }

        private Nullable<decimal> _endperiodinamount;
        /// <summary>
        /// 期后收入金额
        /// </summary>
        public Nullable<decimal> EndPeriodInAmount
        {
            set { _endperiodinamount = value; }
            get { return _endperiodinamount; }
        }

        /// <summary>
        /// 账户期初余额
        /// </summary>
        public Nullable<decimal> BeforePeriodAmount
        {
            // Steps back once more from the period-end figure by adding the period outflow and
            // subtracting the period inflow. Example: BankAmount 1000, EndPeriodOut 200,
            // EndPeriodIn 50, Out 300, In 100 gives 1000+200-50+300-100 = 1350.
            get
            {
                return (BankAmount.HasValue ? BankAmount.Value : 0)
                        + (EndPeriodOutAmount.HasValue ? EndPeriodOutAmount.Value : 0)
                        - (EndPeriodInAmount.HasValue ? EndPeriodInAmount.Value : 0)
                        + (OutAmount.HasValue ? OutAmount.Value : 0)
                        - (InAmount.HasValue ? InAmount.Value : 0);
            }
          
        }

        /// <summary>
        /// 账户期末余额
        /// </summary>
        public Nullable<decimal> EndPeriodAmount
        {
            // Undoes the after-period movements on the current balance: outflows are added back
            // and inflows taken away. With the numbers above, 1000+200-50 = 1150, and
            // BeforePeriodAmount equals this plus OutAmount minus InAmount.
            get 
            {
                return (BankAmount.HasValue ? BankAmount.Value : 0) 
                    + (EndPeriodOutAmount.HasValue ? EndPeriodOutAmount.Value : 0)
                    - (EndPeriodInAmount.HasValue ? EndPeriodInAmount.Value : 0);
            }
        }
        #endregion Model
    }
}
