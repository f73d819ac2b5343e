/*
 * Carries one stock-in or stock-out bill header in a single serializable object, together with
 * bill-level amounts, product columns and whatever FilterBase supplies. The properties only store
 * and return values; none validates, derives or links to another. Detail holds the line items as a
 * list the caller assigns, and IsContainDetail is a flag stored beside it. InOutStockFilter reuses
 * every member unchanged, so the same shape serves both as a record and as query criteria.
 */
using System;
using System.Collections.Generic;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    /// <summary>
    /// 出入库单主表，实体类型
    /// </summary>
    [Serializable]
    public class InOutStock : FilterBase
    { 
        public InOutStock()
		{}
		#region Model
		/// <summary>
		/// Every value field here is nullable and left unset, so null marks an unspecified value
		/// rather than zero, false or empty. Among the class's fields, only the two owner strings
		/// and _BizTypeOper start non-null.
		/// </summary>
		private long? _orgid;
		private long? _inoutstockid;
		private string _clientid;
		private string _billcode;
		private int? _biztype;
        private string _whid;
        private string _whname;
		private string _handler;
		private string _checker;
		/// <summary>
		/// BillDate, CreateTime and ModifyTime are kept as given; nothing in this class sets them
		/// automatically.
		/// </summary>
		private DateTime? _billdate;
		private string _billmaker;
		/// <summary>
		/// PayableAmount and PaidAmount are kept separately, and the class computes no balance
		/// between them.
		/// </summary>
		private decimal? _payableamount;
		private decimal? _paidamount;
		private string _bankid;
		private string _bankname;
		private string _note;
		private int? _status;
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;

        /// <summary>
        /// 显示模式
        /// </summary>
        public EnumDisplayMode DisplayMode { get; set; }

        /// <summary>
        /// Declared apart from the field block above, but it is exposed the same way, through
        /// InOutOrderID.
        /// </summary>
        private long? _InOutOrderID;

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// 出库单编号，系统中自动编排生成
        /// </summary>
        public long? InOutStockID
        {
            set { _inoutstockid = value; }
            get { return _inoutstockid; }
        }

        /// <summary>
        /// 出库申请单编号，系统中自动编排生成
        /// </summary>
        public long? InOutOrderID
        {
            set { _InOutOrderID = value; }
            get { return _InOutOrderID; }
        }

        /// <summary>
        /// Null until assigned. The class never creates the list, so callers must check for null
        /// before iterating Detail.
        /// </summary>
        private List<InOutStockDetail> listDetail;

        /// <summary>
        /// 出库单明细
        /// </summary>
        public List<InOutStockDetail> Detail
        {
            get { return listDetail; }
            set { listDetail = value; }
        }

        /// <summary>
        /// 结果集中是否包含单据明细
        /// </summary>
        public bool? IsContainDetail { get; set; }

        /// <summary>
        /// 往来单位编号
        /// </summary>
        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        private string _clientName;

        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string ClientName
        {
            set { _clientName = value; }
            get { return _clientName; }
        }

        /// <summary>
        /// Starts as an empty string, so reading it on a new instance gives "" rather than null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }

        private string _OwnerName = string.Empty;
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        /// <summary>
        /// 出入库单号
        /// </summary>
        public string BillCode
        {
            set { _billcode = value; }
            get { return _billcode; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public int? BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayMethod { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public int? AccountPeroid { get; set; }

        /// <summary>
        /// Held in its own backing field; the getter and setter add nothing beyond storing the
        /// value.
        /// </summary>
        private int? _BizMode;
        /// <summary>
        /// 业务模式
        /// </summary>
        public int? BizMode {
            set { _BizMode = value; }
            get { return _BizMode; }
        }


        /// <summary>
        /// Defaults to the text "=" rather than null. It is stored beside BizType and can be
        /// replaced with any string, with no check on its content.
        /// </summary>
        private string _BizTypeOper = "=";

        public string BizTypeOper
        {
            get { return _BizTypeOper; }
            set { _BizTypeOper = value; }
        }

        /// <summary>
        /// WHID and WHName are separate values; setting one does not look up or change the other.
        /// </summary>
        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }

        public string WHName
        {
            set { _whname = value; }
            get { return _whname; }
        }

        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler
        {
            set { _handler = value; }
            get { return _handler; }
        }

        /// <summary>
        /// 审核人
        /// </summary>
        public string Checker
        {
            set { _checker = value; }
            get { return _checker; }
        }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string BillMaker
        {
            set { _billmaker = value; }
            get { return _billmaker; }
        }

        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal? PayableAmount
        {
            set { _payableamount = value; }
            get { return _payableamount; }
        }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal? PaidAmount
        {
            set { _paidamount = value; }
            get { return _paidamount; }
        }

        /// <summary>
        /// 本次抹数金额
        /// </summary>
        public decimal? ReduceAmount { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// 赠品数量
        /// </summary>
        public int? FreeQuantity { get; set; }

        /// <summary>
        /// 佣金
        /// </summary>
        public decimal? Commission { get; set; }

        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankID
        {
            set { _bankid = value; }
            get { return _bankid; }
        }

        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankName
        {
            set { _bankname = value; }
            get { return _bankname; }
        }

        /// <summary>
        /// Nullable, so an unset flag reads as null rather than false.
        /// </summary>
        private bool? _IsExpress;
        /// <summary>
        /// 是否快递
        /// </summary>
        public bool? IsExpress
        {
            set { _IsExpress = value; }
            get { return _IsExpress; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        public int? Status
        {
            set { _status = value; }
            get { return _status; }
        }

        /// <summary>
        /// 停用标识
        /// </summary>
        public bool? Disabled
        {
            set { _disabled = value; }
            get { return _disabled; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }

        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProName { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProType { get; set; }

        /// <summary>
        /// 是否有串号
        /// </summary>
        public bool? HasSN { get; set; }

        /// <summary>
        /// From here the class also carries product-level columns (brand, spec, colour, unit,
        /// unique code and prices) next to the header fields. They are plain auto-properties with
        /// no link to Detail.
        /// </summary>
        public string Brand { get; set; }

        public string ProSpec { get; set; }

        public string Color { get; set; }

        public string ProUnit { get; set; }

        public string UniqueCode { get; set; }

        /// <summary>
        /// CostPrice and SalePrice are independent; nothing here derives one from the other or from
        /// the bill amounts above.
        /// </summary>
        public  decimal? CostPrice { get; set; }

        public decimal? SalePrice { get; set; }

        /// <summary>
        /// Like IsExpress, this is a nullable flag whose null means unset.
        /// </summary>
        private bool? _IsFree;
        public bool? IsFree
        {
            set { _IsFree = value; }
            get { return _IsFree; }
        }

        /// <summary>
        /// Stored as given with no rounding, unlike AdjustAccountDetail.Amount.
        /// </summary>
        private decimal? _ReducePrice;
        public decimal? ReducePrice {
            set { _ReducePrice = value; }
            get { return _ReducePrice; }
        }
		#endregion Model

    }

    /// <summary>
    /// 出入库单主表过滤条件，实体类型
    /// </summary>
    [Serializable]
    public  class InOutStockFilter : InOutStock
    {
        /// <summary>
        /// Adds no members, so an InOutStockFilter holds exactly what an InOutStock holds and can
        /// be passed wherever an InOutStock is expected.
        /// </summary>
        public InOutStockFilter()
        { }
    }
}
