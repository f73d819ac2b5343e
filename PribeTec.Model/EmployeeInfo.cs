using PribeTec.Model.Enums;
using System;
namespace PribeTec.Model
{
	/// <summary>
	/// 员工信息实体类
	/// </summary>
	[Serializable]
	public class EmployeeInfo:FilterBase
	{
		#region Model
		/// <summary>
		/// Employee record. Not-nullable Disabled means a new employee is active by default.
		/// </summary>
		private long? _orgid;
		private string _employid;
		private string _employname;
		private string _pycode;
		private string _tel;
		private string _fax;
		private string _mobilephone;
		private string _email;
		private string _postcode;
        private string _address;
        private decimal? _Salary;
		private string _qq;
		private string _note;
		private bool _disabled=false;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
		public EmployeeInfo()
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
		/// 员工ID
		/// </summary>
		public string EmployID
		{
			set{ _employid=value;}
			get{return _employid;}
		}
		/// <summary>
		/// 员工姓名
		/// </summary>
		public string EmployName
		{
			set{ _employname=value;}
			get{return _employname;}
		}
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartName { get; set; }
		/// <summary>
		/// 拼音码
		/// </summary>
		public string PYCode
		{
			set{ _pycode=value;}
			get{return _pycode;}
		}
        /// <summary>
        /// 座机
        /// </summary>
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
		/// <summary>
		/// 传真
		/// </summary>
		public string FAX
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string MobilePhone
		{
			set{ _mobilephone=value;}
			get{return _mobilephone;}
		}
		/// <summary>
		/// Email
		/// </summary>
		public string EMail
		{
			set{ _email=value;}
			get{return _email;}
		}
		/// <summary>
		/// 邮编
		/// </summary>
		public string PostCode
		{
			set{ _postcode=value;}
			get{return _postcode;}
		}
		/// <summary>
		/// 地址
		/// </summary>
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// 基本工资
		/// </summary>
        public decimal? Salary
        {
            set { _Salary = value; }
            // Rounded to two decimals when read. The stored salary keeps full precision.
            get { if (_Salary == null)return null; return Math.Round(_Salary.Value, 2); }
        }
		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			set{ _qq=value;}
			get{return _qq;}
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
        /// 默认提成比例
        /// </summary>
        public decimal? CommissionPercent { get; set; }
        /// <summary>
        /// 是否批量开单
        /// </summary>
        public bool? IsBatchSave { get; set; }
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
