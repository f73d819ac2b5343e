/*
 * Holds one stock transfer bill: the client, warehouse, payable and paid amounts, the settlement
 * account, status and audit stamps, and a Detail list of InOutOrderBillDetail lines. Each explicit
 * property passes straight through to a private field. Quantity, RealQuantity and
 * RealPayableAmount are auto-properties that are stored next to the fields but never computed from
 * them. DisplayMode and IsContainDetail are set by callers alongside the data, and nothing in this
 * class acts on them. A final block of product properties sits outside the Model region under its
 * own label.
 */
using PribeTec.Model.Enums;
using System;
using System.Collections.Generic;
namespace PribeTec.Model
{
	/// <summary>
	/// 商品调拨单类
	/// </summary>
	[Serializable]
	public class InOutOrderBill : FilterBase
	{
        public InOutOrderBill()
		{}
		#region Model
		private long? _orgid;
		private long? _inoutorderid;
		private string _clientid;
		private int? _biztype;
		private string _billcode;
		private string _whid;
		private string _handler;
		private string _checker;
		private DateTime? _billdate;
		private string _billmaker;
		/// <summary>
		/// Payable and paid amounts are independent nullable values; nothing here computes an
		/// outstanding balance or checks paid against payable.
		/// </summary>
		private decimal? _payableamount;
		private decimal? _paidamount;
		private string _bankid;
		private string _note;
		private int? _status;
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;

        /// <summary>
        /// 内销单详细
        /// </summary>
		private List<InOutOrderBillDetail> listDetail;
		/// <summary>
		/// Starts null, while the owner and warehouse name fields below start as "".
		/// </summary>
		private string _clientName;//客户名称
		private string _bankname;//客户银行账户
        /// <summary>
        /// Initialized to string.Empty, so a fresh bill returns "" for these three names instead of
        /// null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;
        private string _whname = string.Empty;//仓库名称
		/// <summary>
		/// 机构ID
		/// </summary>
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		/// <summary>
		/// 内销单ID
		/// </summary>
		public long? InOutOrderID
		{
			set{ _inoutorderid=value;}
			get{return _inoutorderid;}
		}
        /// <summary>
        /// 列表显示模式，主表、明细表
        /// </summary>
        public EnumDisplayMode DisplayMode { set; get; }
        /// <summary>
        /// 是否包含明细表
        /// </summary>
        public bool? IsContainDetail { set; get; }
        /// <summary>
        /// No copy is made, so replacing or editing the list through this property changes the
        /// bill's lines directly.
        /// </summary>
        public List<InOutOrderBillDetail> Detail
        {
            set { listDetail = value; }
            get { return listDetail; }
        }
		/// <summary>
		/// 客户ID
		/// </summary>
		public string ClientID
		{
			set{ _clientid=value;}
			get{return _clientid;}
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		public string ClientName
		{
			set{ _clientName = value; }
			get { return _clientName; }
		}
        /// <summary>
        /// 客户归属人
        /// </summary>
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }
        /// <summary>
        /// 归属人姓名
        /// </summary>
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }
		/// <summary>
		/// 业务类型
		/// </summary>
		public int? BizType
		{
			set{ _biztype=value;}
			get{return _biztype;}
		}
		/// <summary>
		/// 内销单编号
		/// </summary>
		public string BillCode
		{
			set{ _billcode=value;}
			get{return _billcode;}
		}
		/// <summary>
		/// 仓库ID
		/// </summary>
		public string WHID
		{
			set{ _whid=value;}
			get{return _whid;}
		}
        /// <summary>
        /// 仓库名称
        /// </summary>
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
			set{ _handler=value;}
			get{return _handler;}
		}
		/// <summary>
		/// 审核人
		/// </summary>
		public string Checker
		{
			set{ _checker=value;}
			get{return _checker;}
		}
		/// <summary>
		/// 票据日期
		/// </summary>
		public DateTime? BillDate
		{
			set{ _billdate=value;}
			get{return _billdate;}
		}
		/// <summary>
		/// 制单人
		/// </summary>
		public string BillMaker
		{
			set{ _billmaker=value;}
			get{return _billmaker;}
		}
        /// <summary>
        /// 总数量
        /// </summary>
        public int? Quantity { set; get; }
        /// <summary>
        /// Stored alongside Quantity but never derived from it or checked against it in this class.
        /// </summary>
        public int? RealQuantity { set; get; }
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal? PayableAmount
        {
            set { _payableamount = value; }
            get { return _payableamount; }
        }
        /// <summary>
        /// Separate from PayableAmount; neither value is computed from the other here.
        /// </summary>
        public decimal? RealPayableAmount { get; set; }
        /// <summary>
        /// 已交付金额
        /// </summary>
        public decimal? PaidAmount
        {
            set { _paidamount = value; }
            get { return _paidamount; }
        }
		/// <summary>
		/// 结算账户ID
		/// </summary>
		public string BankID
		{
			set{ _bankid=value;}
			get{return _bankid;}
		}
		/// <summary>
		/// 结算账户名称
		/// </summary>
		public string BankName
		{
			set { _bankname = value; }
			get { return _bankname; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		/// <summary>
		/// 单据状态
		/// </summary>
		public int? Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		/// <summary>
		/// 是否弃用
		/// </summary>
		public bool? Disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string Creator
		{
			set{ _creator=value;}
			get{return _creator;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string Modifier
		{
			set{ _modifier=value;}
			get{return _modifier;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime? ModifyTime
		{
			set{ _modifytime=value;}
			get{return _modifytime;}
		}
        #endregion Model

        #region 用于确认出库的实体
        /// <summary>
        /// These auto-properties have no backing fields and are unrelated to the Detail list; each
        /// is set and read on its own.
        /// </summary>
        public string ProID { set; get; }
        public string ProName { set; get; }
        public string ProType { set; get; }
        public bool? HasSN { set; get; }
        public string Brand { set; get; }
        public string ProSpec { set; get; }
        public string Color { set; get; }
        public string ProUnit { set; get; }
        public string UniqueCode { set; get; }
        /// <summary>
        /// Decimal? is the same type as decimal?, and the value is not rounded on read.
        /// </summary>
        public Decimal? Price { set; get; }
        #endregion
	}
}
