/*
 * Holds one express shipping fee bill: the client and courier, the receiver's contact details, the
 * fee breakdown, payment data, and a Detail list of ExpressBillDetail lines. Each explicit
 * property reads and writes its own private field, and no property derives a value from another.
 * Most fields start null. The owner, courier name and bank name fields start as empty strings, so
 * a fresh object returns "" for those and null for the other text fields. Any total, such as
 * adding the separate fees together, has to be computed by the caller.
 */
using PribeTec.Model.Enums;
using System;
using System.Collections.Generic;
namespace PribeTec.Model
{
	/// <summary>
	/// 快递费用
	/// </summary>
	[Serializable]
	public class ExpressBill : FilterBase
	{
        /// <summary>
        /// After construction only the four string.Empty fields hold values; Detail and every
        /// amount stay null.
        /// </summary>
        public ExpressBill()
		{}
		#region Model
		private long? _orgid;
		private long? _expressid;
		private string _clientid;
		private string _expclientid;
		private string _billcode;
		/// <summary>
		/// The amount fields below are independent; none is summed into ExpressFee or checked
		/// against the others.
		/// </summary>
		private decimal? _prodamount;
        private decimal? _expressfee;
		private decimal? _agencyamount;
		/// <summary>
		/// Weight and WeightFee are stored separately; nothing here derives the fee from the
		/// weight.
		/// </summary>
		private decimal? _weight;
		private decimal? _weightfee;
		private decimal? _packfee;
		private decimal? _insurancefee;
		private decimal? _insuranceamount;
		private decimal? _otherfee;
        /// <summary>
        /// PayType is free text, with no check that it agrees with BankID.
        /// </summary>
        private string _paytype;
		private string _bankid;
		private string _handler;
		private string _checker;
		private DateTime? _billdate;
		private string _billmaker;
		private DateTime? _senddate;
		private string _note;
        private int? _status;
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;

        /// <summary>
        /// 快递费用明细
        /// </summary>
		private List<ExpressBillDetail> listDetail;
		/// <summary>
		/// These name and address fields start null, unlike the four string.Empty fields further
		/// down.
		/// </summary>
		private string _ClientName;
		/// <summary>
		/// ProID and CityID are strings here, while Province.ProID and City.CityID are int?, so
		/// values must be converted when matching them.
		/// </summary>
		private string _ProID;
		private string _CityID;
		private string _ProName;
		private string _CityName;
		private string _Receiver;
		private string _ReceiverTel;
		private string _ReceiverPhone;
		private string _ReceiverAdd;
		/// <summary>
		/// Stored as set, with no comparison to ExpressFee or to the fee breakdown.
		/// </summary>
		private decimal? _PaidAmount;
        /// <summary>
        /// These start as string.Empty, so their getters return "" rather than null until a value,
        /// possibly null, is assigned.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;
        private string _ExpClientName = string.Empty;
        private string _BankName = string.Empty;
		/// <summary>
		/// 机构ID
		/// </summary>
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		/// <summary>
		/// 快递费用ID
		/// </summary>
		public long? ExpressID
		{
			set{ _expressid=value;}
			get{return _expressid;}
		}
		/// <summary>
		/// 快递费用明细
		/// </summary>
		public List<ExpressBillDetail> Detail
		{
			set{ listDetail=value;}
			get{return listDetail;}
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
			set{ _ClientName=value;}
			get{return _ClientName;}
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
		/// 省份ID
		/// </summary>
		public string ProID
		{
			set{ _ProID=value;}
			get{return _ProID;}
		}
		/// <summary>
		/// 城市ID
		/// </summary>
		public string CityID
		{
			set{ _CityID=value;}
			get{return _CityID;}
		}
		/// <summary>
		/// 省份名称
		/// </summary>
		public string ProName
		{
			set{ _ProName=value;}
			get{return _ProName;}
		}
		/// <summary>
		/// 城市名称
		/// </summary>
		public string CityName
		{
			set{ _CityName=value;}
			get{return _CityName;}
		}
		/// <summary>
		/// 收件人
		/// </summary>
		public string Receiver
		{
			set{ _Receiver=value;}
			get{return _Receiver;}
		}
		/// <summary>
		/// 收件人电话
		/// </summary>
		public string ReceiverTel
		{
			set{ _ReceiverTel=value;}
			get{return _ReceiverTel;}
		}
		/// <summary>
		/// 收件人手机
		/// </summary>
		public string ReceiverPhone
		{
			set{ _ReceiverPhone=value;}
			get{return _ReceiverPhone;}
		}
		/// <summary>
		/// 收件人地址
		/// </summary>
		public string ReceiverAdd
		{
			set{ _ReceiverAdd=value;}
			get{return _ReceiverAdd;}
		}
		/// <summary>
		/// 快递公司ID
		/// </summary>
		public string ExpClientID
		{
			set{ _expclientid=value;}
			get{return _expclientid;}
		}
		/// <summary>
		/// 快递公司名称
		/// </summary>
		public string ExpClientName
		{
			set{ _ExpClientName = value; }
			get { return _ExpClientName; }
		}
		/// <summary>
		/// 单据编号
		/// </summary>
		public string BillCode
		{
			set{ _billcode=value;}
			get{return _billcode;}
		}
		/// <summary>
		/// 产品金额
		/// </summary>
		public decimal? ProdAmount
		{
			set{ _prodamount=value;}
			get{return _prodamount;}
		}
        /// <summary>
        /// 快递费用
        /// </summary>
        public decimal? ExpressFee
		{
            set { _expressfee = value; }
            get { return _expressfee; }
		}
		/// <summary>
		/// 代收金额
		/// </summary>
		public decimal? AgencyAmount
		{
			set{ _agencyamount=value;}
			get{return _agencyamount;}
		}
		/// <summary>
		/// 商品总重量
		/// </summary>
		public decimal? Weight
		{
			set{ _weight=value;}
			get{return _weight;}
		}
		/// <summary>
		/// 重量费用
		/// </summary>
		public decimal? WeightFee
		{
			set{ _weightfee=value;}
			get{return _weightfee;}
		}
		/// <summary>
		/// 包装费
		/// </summary>
		public decimal? PackFee
		{
			set{ _packfee=value;}
			get{return _packfee;}
		}
		/// <summary>
		/// 保价费用
		/// </summary>
		public decimal? InsuranceFee
		{
			set{ _insurancefee=value;}
			get{return _insurancefee;}
		}
		/// <summary>
		/// 保价金额
		/// </summary>
		public decimal? InsuranceAmount
		{
			set{ _insuranceamount=value;}
			get{return _insuranceamount;}
		}
		/// <summary>
		/// 其它费用
		/// </summary>
		public decimal? OtherFee
		{
			set{ _otherfee=value;}
			get{return _otherfee;}
		}
		/// <summary>
		/// 支付方式
		/// </summary>
		public string PayType
		{
			set{ _paytype=value;}
			get{return _paytype;}
		}
        /// <summary>
        /// No summary; the ID string is stored independently of BankName, which starts as "" rather
        /// than null.
        /// </summary>
        public string BankID
        {
            set { _bankid = value; }
            get { return _bankid; }
        }
        /// <summary>
        /// Kept without rounding or any cap against the amounts owed.
        /// </summary>
        public decimal? PaidAmount
        {
            set { _PaidAmount = value; }
            get { return _PaidAmount; }
        }
        public string BankName
        {
            set { _BankName = value; }
            get { return _BankName; }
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
		/// 发货日期
		/// </summary>
		public DateTime? SendDate
		{
			set{ _senddate=value;}
			get{return _senddate;}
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

	}
}
