using PribeTec.Model.Enums;
using System;
namespace PribeTec.Model
{
	/// <summary>
	/// 银行账户信息实体类
	/// </summary>
	[Serializable]
	public class Bank : FilterBase
	{
		#region Model
		/// <summary>
		/// Bank account for an organisation. It also carries query filter data through FilterBase.
		/// </summary>
		private long? _orgid;
		private string _bankid;
		private string _bankname;
		private string _note;
		/// <summary>
		/// Not nullable, so a new account starts enabled. A filter built from this object cannot
		/// leave this field unspecified.
		/// </summary>
		private bool _disabled=false;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
        /// <summary>
        /// The account number, kept separate from BankID, which is the record key.
        /// </summary>
        private string _AccountCode;
		public Bank()
		{}
		/// <summary>
		/// 机构ID
		/// </summary>
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		/// <summary>
		/// 银行账户ID
		/// </summary>
		public string BankID
		{
			set{ _bankid=value;}
			get{return _bankid;}
		}
		/// <summary>
		/// 银行账户名称
		/// </summary>
		public string BankName
		{
			set{ _bankname=value;}
			get{return _bankname;}
		}
        /// <summary>
        /// 银行账号
        /// </summary>
        public string AccountCode
        {
            set { _AccountCode = value; }
            get { return _AccountCode; }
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
        /// 是否默认
        /// </summary>
        public bool? IsDefault { get; set; }
		/// <summary>
		/// 是否停用
		/// </summary>
		public bool Disabled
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
