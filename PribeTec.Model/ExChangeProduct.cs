/*
 * Holds one exchange bill as a plain property bag. It carries header data (client, in and out
 * warehouses, bank, amounts, status and audit stamps) and a list of ExChangeProductDetail lines.
 * It also has a flat set of paired product fields, where each old value such as ProductID,
 * ProName, Brand, Color, price or unique code has a New counterpart. No member computes or checks
 * anything; each property just reads or writes its own field, so whoever fills the object must
 * keep the pairs, IDs and names consistent.
 */
using System;
using System.Collections.Generic;

using PribeTec.Model.Enums;

namespace PribeTec.Model
{
	/// <summary>
	/// 换货单表实体类Exchange 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class ExChangeProduct : FilterBase
	{
        /// <summary>
        /// Starts as an empty list, so Detail reads as non-null and can be added to at once. It
        /// only becomes null if a caller assigns null through the setter. Repair and ReturnProfit
        /// leave their lists null instead.
        /// </summary>
        private List<ExChangeProductDetail> listDetail = new List<ExChangeProductDetail>();
        /// <summary>
        /// Both owner fields default to an empty string rather than null, unlike the other string
        /// fields here. Code reading them can skip a null check until someone assigns null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;
		#region Model

        /// <summary>
        /// An auto-property with no initializer, so a new object starts at the enum's zero value.
        /// </summary>
        public EnumDisplayMode DisplayMode { get; set; }
		private long? _orgid;
		private long? _exchangeid;
        private int? _biztype;
		private string _clientid;
		private string _inwhid;
		private string _outwhid;

        private string _inwhname;
        private string _outwhname;
		private string _billcode;
		/// <summary>
		/// The only non-nullable number in the header. A new object has Quantity 0, never null, so
		/// an unset quantity cannot be told apart from zero.
		/// </summary>
		private int _quantity;
		private decimal? _amount;
		private decimal? _paiedamount;
		private string _bankid;
        private string _bankname;
		private string _handler;
		private string _checker;
		private DateTime? _billdate;
		private string _billmaker;
		private string _note;
		private int? _status;
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;

        /// <summary>
        /// Kept apart from _clientid; nothing here looks the name up from the ID, so the two can
        /// disagree if only one is set.
        /// </summary>
        private string _clientName;

        public string ProductID { get; set; }
        public string NewProductID { get; set; }
        public string ProName { get; set; }
        public string NewProName { get; set; }
        public string ProType { get; set; }
        public string NewProType { get; set; }
        public string Brand { get; set; }
        public string NewBrand { get; set; }
        public string ProSpec { get; set; }
        public string NewProSpec { get; set; }
        public string ProUnit { get; set; }
        public string NewProUnit { get; set; }
        public string Color { get; set; }
        public string NewColor { get; set; }
        public bool? HasSN { get; set; }
        public bool? NewHasSN { get; set; }
        public string OldUniqueCode { get; set; }
        public decimal? CostPrice { get; set; }
        /// <summary>
        /// NewCostPrice has an explicit backing field but behaves like the auto-properties around
        /// it, with no rounding or check on either side.
        /// </summary>
        private decimal? _NewCostPrice;
        public decimal? NewCostPrice
        {
            get { return _NewCostPrice; } set { _NewCostPrice = value; }
        }
        public decimal? OldPrice { get; set; }
        public string NewUniqueCode { get; set; }
        public decimal? NewPrice { get; set; }
        public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		public long? ExChangeID
		{
			set{ _exchangeid=value;}
			get{return _exchangeid;}
		}

        /// <summary>
        /// The setter stores the given list reference rather than copying its items. The object and
        /// the caller then share one list, and later edits through either are seen by both.
        /// </summary>
        public List<ExChangeProductDetail> Detail
        {
            set { listDetail = value; }
            get { return listDetail; }
        }

        public int? BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }
		public string ClientID
		{
			set{ _clientid=value;}
			get{return _clientid;}
		}

        public string ClientName
        {
            get { return _clientName; }
            set { _clientName = value; }
        }

        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }

        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        public string InWHID
		{
			set{ _inwhid=value;}
			get{return _inwhid;}
		}


        public string InWHName
        {
            set { _inwhname = value; }
            get { return _inwhname; }
        }

		public string OutWHID
		{
			set{ _outwhid=value;}
			get{return _outwhid;}
		}

        public string OutWHName
        {
            set { _outwhname = value; }
            get { return  _outwhname; }
        }
		public string BillCode
		{
			set{ _billcode=value;}
			get{return _billcode;}
		}
		public int Quantity
		{
			set{ _quantity=value;}
			get{return _quantity;}
		}
		public decimal? Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		public decimal? PaiedAmount
		{
			set{ _paiedamount=value;}
			get{return _paiedamount;}
		}
		public string BankID
		{
			set{ _bankid=value;}
			get{return _bankid;}
		}
        public string BankName
        {
            get { return _bankname; }
            set { _bankname = value; }
        }
		public string Handler
		{
			set{ _handler=value;}
			get{return _handler;}
		}
		public string Checker
		{
			set{ _checker=value;}
			get{return _checker;}
		}
		public DateTime? BillDate
		{
			set{ _billdate=value;}
			get{return _billdate;}
		}
		public string BillMaker
		{
			set{ _billmaker=value;}
			get{return _billmaker;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		public int? Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		public bool? Disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
		}
		public string Creator
		{
			set{ _creator=value;}
			get{return _creator;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public string Modifier
		{
			set{ _modifier=value;}
			get{return _modifier;}
		}
		public DateTime? ModifyTime
		{
			set{ _modifytime=value;}
			get{return _modifytime;}
		}
		#endregion Model

	}
}
