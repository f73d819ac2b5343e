/*
 * Holds one row of a bill summary report: organization, bill type, business type, date, bill
 * count, in and out quantities, and in, out and paid amounts. Each value sits in its own private
 * field behind a plain get/set, and every one is nullable, so a value that was never set stays
 * null rather than 0. BillTypeName and BizTypeName turn the integer codes into display text by
 * looking them up in EnumBillType and EnumBizType. That ties the report's labels to those enums'
 * member names, so renaming an enum member changes what the report shows.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class BizALLBillReport : FilterBase
    {
        private Int64? _orgid;
        /// <summary>
        /// 组织ID
        /// </summary>
        public Int64? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }


        private int? _billtype;
        /// <summary>
        /// 单据类型
        /// </summary>
        public int? BillType
        {
            set { _billtype = value; }
            get { return _billtype; }
        }
        public string BillTypeName
        {
            get
            {
                // A null BillType gives the empty string.
                if (BillType != null)
                {
                    // Enum.GetName returns the member name for a defined value: BillType 24 gives
                    // "转库单". For a number with no member, such as 50, it returns null, not the
                    // empty string.
                    return Enum.GetName(typeof(EnumBillType), BillType.Value);
                }
                return string.Empty;
            }
        }

        private int? _biztype;
        /// <summary>
        /// 业务类型
        /// </summary>
        public int? BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }
        public string BizTypeName
        {
            get
            {
                // A null BizType gives the empty string.
                if (BizType != null)
                {
                    // BizType 10 gives "库存初始化". -1 gives the text "Null", which is a non-null
                    // string. An undefined code such as 14 gives a null reference.
                    return Enum.GetName(typeof(EnumBizType), BizType.Value);
                }
                return string.Empty;
            }
        }

        private DateTime? _billdate;
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }

        private Int32? _billcount;
        /// <summary>
        /// 单据数量
        /// </summary>
        public Int32? BillCount
        {
            set { _billcount = value; }
            get { return _billcount; }
        }

        private Int32? _inquantity;
        /// <summary>
        /// 入库数量
        /// </summary>
        public Int32? InQuantity
        {
            set { _inquantity = value; }
            get { return _inquantity; }
        }

        private Int32? _outquantity;
        /// <summary>
        /// 出库数量
        /// </summary>
        public Int32? OutQuantity
        {
            set { _outquantity = value; }
            get { return _outquantity; }
        }

        private decimal? _inamount;
        /// <summary>
        /// 借入金额
        /// </summary>
        public decimal? InAmount
        {
            set { _inamount = value; }
            get { return _inamount; }
        }

        private decimal? _outamount;
        /// <summary>
        /// 贷出金额
        /// </summary>
        public decimal? OutAmount
        {
            set { _outamount = value; }
            get { return _outamount; }
        }

        private decimal? _inpaidamount;
        /// <summary>
        /// 已付金额
        /// </summary>
        public decimal? InPaidAmount
        {
            set { _inpaidamount = value; }
            get { return _inpaidamount; }
        }

        private decimal? _outpaidamount;
        /// <summary>
        /// 已收金额
        /// </summary>
        public decimal? OutPaidAmount
        {
            set { _outpaidamount = value; }
            get { return _outpaidamount; }
        }
    }
}
