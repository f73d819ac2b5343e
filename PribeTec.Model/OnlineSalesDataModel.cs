/*
 * Holds two serializable records built on FilterBase: a website payment entry with amount, bill
 * date and audit fields, and a website client amount with an amount and a note. Both are plain
 * stores in which every field is nullable and starts unset, and neither class refers to the other.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 网站收款信息，实体类型
    /// </summary>
    [Serializable()]
    public class WebSite_ClientPayment : FilterBase
    {
        public WebSite_ClientPayment()
        { }
        #region Model

        /// <summary>
        /// All fields start null; nothing fills CreateTime or ModifyTime when a record is built or
        /// changed.
        /// </summary>
        private long? _orgid;
        private decimal? _receivedamount;
        private DateTime? _billdate;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// 实际收款金额
        /// </summary>
        public decimal? ReceivedAmount
        {
            // Stored exactly as set, without rounding or sign checks.
            set { _receivedamount = value; }
            get { return _receivedamount; }
        }

        /// <summary>
        /// 收款日期
        /// </summary>
        public DateTime? BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }

        #endregion Model
    }

    /// <summary>
    /// 网站收款往来单位占用额度情况表，实体类型
    /// </summary>
    [Serializable()]
    public class WebSite_ClientAmount : FilterBase
    {
        public WebSite_ClientAmount()
        { }
        #region Model

        /// <summary>
        /// Has the same OrgID shape as WebSite_ClientPayment, but these fields are independent of
        /// it; no total is computed from payments here.
        /// </summary>
        private long? _orgid;
        private decimal? _amount;
        private string _note;

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount
        {
            // Any decimal is accepted, including negatives; null means no amount was given.
            set { _amount = value; }
            get { return _amount; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        #endregion Model
    }
}
