/*
 * Holds one profit-rebate bill as a header with a list of ReturnProfitDetail lines. The header has
 * a client and owner, business type, quantity, profit amount, bank, paid amount, and the people
 * and audit stamps. All properties read and write their fields directly. ProfitAmount and
 * PaiedAmount are not rounded here, while each detail line rounds its own Price when read.
 */
using System;
using System.Collections.Generic;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
	/// <summary>
	/// 利润返点单表实体类ReturnProfit 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class ReturnProfit : FilterBase
	{
        /// <summary>
        /// Left null until Detail is assigned, unlike the pre-created list in ExChangeProduct. The
        /// setter keeps the caller's reference rather than copying the list.
        /// </summary>
        private List<ReturnProfitDetail> listDetail;
        /// <summary>
        /// Empty-string defaults, so on a new object these two read as "" rather than null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;
		#region Model
		private long? _orgid;
		private long? _retprofitid;
		private string _billcode;
		private string _clientid;
		private int? _biztype;
		/// <summary>
		/// Quantity is stored apart from Detail; nothing here sums the lines, so the two can
		/// differ.
		/// </summary>
		private int? _quantity;
		/// <summary>
		/// ProfitAmount is likewise not computed from the detail prices or quantities.
		/// </summary>
		private decimal? _profitamount;
		private string _bankid;
		private decimal? _paiedamount;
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
		public long? RetProfitID
		{
			set{ _retprofitid=value;}
			get{return _retprofitid;}
		}

        public List<ReturnProfitDetail> Detail
        {
            set { listDetail = value; }
            get { return listDetail; }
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

        /// <summary>
        /// The client and bank names are set separately from their IDs. No lookup ties ClientName
        /// to ClientID or BankName to BankID.
        /// </summary>
        private string _clientName;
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

		public int? BizType
		{
			set{ _biztype=value;}
			get{return _biztype;}
		}
		public int? Quantity
		{
			set{ _quantity=value;}
			get{return _quantity;}
		}
		public decimal? ProfitAmount
		{
			set{ _profitamount=value;}
			get{return _profitamount;}
		}
		public string BankID
		{
			set{ _bankid=value;}
			get{return _bankid;}
		}

        private string _bankname;
        public string BankName
        {
            get { return _bankname; }
            set { _bankname = value; }
        }
		public decimal? PaiedAmount
		{
			set{ _paiedamount=value;}
			get{return _paiedamount;}
		}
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
