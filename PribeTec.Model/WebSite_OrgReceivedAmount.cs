/*
 * Holds an organisation's receivable record: a system type, unit price and quantity, the amount
 * receivable and the amount already received, a disabled flag and audit fields, with FilterBase
 * criteria inherited. The money and count fields are non-nullable. They are only stored, and none
 * is computed from the others.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 企业应收款集合
    /// </summary>
    [Serializable]
    public class WebSite_OrgReceivedAmount : FilterBase
    {

        #region 构造函数
        public WebSite_OrgReceivedAmount()
        { }
        #endregion

        #region 属性

        private long? _orgid;
        public long? OrgID
        {
            get
            {
                return _orgid;
            }
            set
            {
                _orgid = value;
            }
        }

        /// <summary>
        /// SystemType is a bare int?; no enum or range check is applied to it here.
        /// </summary>
        private int? _systemtype;
        /// <summary>
        /// 系统类别
        /// </summary>
        public int? SystemType
        {
            get
            {
                return _systemtype;
            }
            set
            {
                _systemtype = value;
            }
        }

        /// <summary>
        /// Non-nullable decimal, so an unset Price reads 0 rather than null.
        /// </summary>
        private decimal _price;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }

        /// <summary>
        /// Like Price, Quantity defaults to 0.
        /// </summary>
        private int _quantity;
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }

        /// <summary>
        /// Not derived from Price and Quantity: with Price 10 and Quantity 3 it still reads 0 until
        /// a value such as 30 is assigned.
        /// </summary>
        private decimal _receivableamount;
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal ReceivableAmount
        {
            get
            {
                return _receivableamount;
            }
            set
            {
                _receivableamount = value;
            }
        }

        /// <summary>
        /// Nothing here computes the outstanding balance; for ReceivableAmount 30 and
        /// ReceivedAmount 12 it would be 30 - 12 = 18, worked out outside this class.
        /// </summary>
        private decimal _receivedamount;
        /// <summary>
        /// 已收金额
        /// </summary>
        public decimal ReceivedAmount
        {
            get
            {
                return _receivedamount;
            }
            set
            {
                _receivedamount = value;
            }
        }

        /// <summary>
        /// Disabled is nullable, unlike the amounts, so it has an unset state besides true and
        /// false.
        /// </summary>
        private bool? _disabled;
        /// <summary>
        /// 是否失效
        /// </summary>
        public bool? Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
            }
        }

        private string _creator;
        public string Creator
        {
            get
            {
                return _creator;
            }
            set
            {
                _creator = value;
            }
        }

        private DateTime? _createtime;
        public DateTime? CreateTime
        {
            get
            {
                return _createtime;
            }
            set
            {
                _createtime = value;
            }
        }

        private string _modifier;
        public string Modifier
        {
            get
            {
                return _modifier;
            }
            set
            {
                _modifier = value;
            }
        }

        private DateTime? _modifytime;
        public DateTime? ModifyTime
        {
            get
            {
                return _modifytime;
            }
            set
            {
                _modifytime = value;
            }
        }
        #endregion
    }
}
