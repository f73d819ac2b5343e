/*
 * Holds one repair bill with its client and owner, repair fee and repair cost fee, quantity, and
 * receivable and received amounts. It also has a bank, the people handling it, status and audit
 * stamps, and a list of RepairDetail lines. Every property reads or writes its field directly,
 * with no rounding or checks. ClientName and BankName are stored separately from ClientID and
 * BankID rather than looked up.
 */
using System;
using System.Collections.Generic;



namespace PribeTec.Model
{
	/// <summary>
	/// 维修单表实体类Repair 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Repair : FilterBase
	{
        /// <summary>
        /// Not initialized, so Detail is null on a new Repair until a list is assigned, and callers
        /// must check for null before iterating or adding. The setter stores the given reference,
        /// so the list is shared with whoever passed it.
        /// </summary>
        private List<RepairDetail> listDetail;
        /// <summary>
        /// The owner fields default to empty strings; the other strings default to null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;
        public List<RepairDetail> Detail { get { return listDetail; } set { listDetail = value; } }
		#region Model
		private long? _orgid;
		private long? _repairid;
		private string _billcode;
		private string _clientid;
		/// <summary>
		/// RepairFee and RepairCostFee are kept as given. Nothing here derives one from the other
		/// or from the receivable and received amounts.
		/// </summary>
		private decimal? _repairfee;
		private decimal? _repaircostfee;
		/// <summary>
		/// Quantity is nullable here, so its default is null, not 0.
		/// </summary>
		private int? _quantity;
		private decimal? _receivableamount;
		private decimal? _receivedamount;
		private string _bankid;
		private string _note;
		private DateTime? _billdate;
		private string _billmaker;
		private string _checker;
		private string _handler;
		private int? _status;
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		public long? RepairID
		{
			set{ _repairid=value;}
			get{return _repairid;}
		}
		public string BillCode
		{
			set{ _billcode=value;}
			get{return _billcode;}
		}
		public string ClientID
		{
			set{ _clientid=value;}
			get{return _clientid;}
		}

        public string ClientName { get; set; }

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

        public decimal? RepairFee
		{
			set{ _repairfee=value;}
			get{return _repairfee;}
		}
		public decimal? RepairCostFee
		{
			set{ _repaircostfee=value;}
			get{return _repaircostfee;}
		}
		public int? Quantity
		{
			set{ _quantity=value;}
			get{return _quantity;}
		}
		public decimal? ReceivableAmount
		{
			set{ _receivableamount=value;}
			get{return _receivableamount;}
		}
		public decimal? ReceivedAmount
		{
			set{ _receivedamount=value;}
			get{return _receivedamount;}
		}
		public string BankID
		{
			set{ _bankid=value;}
			get{return _bankid;}
		}

        public string BankName { get; set; }

        public string Note
		{
			set{ _note=value;}
			get{return _note;}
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
		public string Checker
		{
			set{ _checker=value;}
			get{return _checker;}
		}
		public string Handler
		{
			set{ _handler=value;}
			get{return _handler;}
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
