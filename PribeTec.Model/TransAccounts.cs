/*
 * Holds one fund transfer bill that moves an Amount from the account named by FromBankID to the
 * one named by ToBankID. It also has a bill code, date, people, status, disabled flag and audit
 * stamps. Each property is a plain read or write of its field.
 */
using System;

namespace PribeTec.Model
{
	/// <summary>
	/// 资金调账单表实体类TransAccount 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TransAccounts : FilterBase
	{
		#region Model

		private long? _orgid;
		private long? _transaccountid;
		private string _billcode;
		private string _frombankid;
		private string _tobankid;
		/// <summary>
		/// Amount is stored as given, with no rounding. Nothing here checks its sign or compares
		/// the two bank IDs.
		/// </summary>
		private decimal? _amount;
		private string _note;
		private DateTime? _billdate;
		private string _billmaker;
		private string _handler;
		private string _checker;
		/// <summary>
		/// Status is a plain nullable int, and this class gives its values no meaning.
		/// </summary>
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
		public long? TransAccountID
		{
			set{ _transaccountid=value;}
			get{return _transaccountid;}
		}
		public string BillCode
		{
			set{ _billcode=value;}
			get{return _billcode;}
		}
		public string FromBankID
		{
			set{ _frombankid=value;}
			get{return _frombankid;}
		}

        /// <summary>
        /// The bank names have their own fields and are never derived from the IDs. Each side's ID
        /// and name must be set together to stay in agreement.
        /// </summary>
        private string _FromBankName;
        public string FromBankName
        {
            get { return _FromBankName; }
            set { _FromBankName = value; }
        }

		public string ToBankID
		{
			set{ _tobankid=value;}
			get{return _tobankid;}
		}

        private string _ToBankName;
        public string ToBankName
        {
            get { return _ToBankName; }
            set { _ToBankName = value; }
        }

		public decimal? Amount
		{
			set{ _amount=value;}
			get{return _amount;}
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
