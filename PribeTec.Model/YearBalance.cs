/*
 * Holds one yearly row for each OrgID, BalanceYear and integer bill and business type. The row
 * holds a nullable quantity and amount with creator and modifier audit fields. Every property is a
 * plain field wrapper with no checks.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 年结数据表
    /// </summary>
    [Serializable]
    public class YearBalance : FilterBase
    {
        #region 私有变量
        private long? _orgid;
        /// <summary>
        /// A nullable int year. Nothing here limits its range, so any int, including 0 or a
        /// negative value, is accepted.
        /// </summary>
        private int? _balanceyear;
        /// <summary>
        /// BillType and BizType are plain ints, not enums, so assignment performs no conversion or
        /// check.
        /// </summary>
        private int? _billtype;
        private int? _biztype;
        /// <summary>
        /// Quantity and Amount are nullable and independent; no per-unit value is derived from them
        /// here.
        /// </summary>
        private int? _quantity;
        private decimal? _amount;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;
        #endregion
        /// <summary>
        /// Leaves every field null.
        /// </summary>
        public YearBalance()
        {

        }

        #region 属性
        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        public int? BalanceYear
        {
            get { return _balanceyear; }
            set { _balanceyear = value; }
        }
        public int? BillType
        {
            get { return _billtype; }
            set { _billtype = value; }
        }
        public int? BizType
        {
            get { return _biztype; }
            set { _biztype = value; }
        }
        public int? Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public decimal? Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        public string Modifier
        {
            get { return _modifier; }
            set { _modifier = value; }
        }
        public DateTime? ModifyTime
        {
            get { return _modifytime; }
            set { _modifytime = value; }
        }
        #endregion
    }
}
