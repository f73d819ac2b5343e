/*
 * Holds one organisation's base record: its number and registering organisation, name, login name
 * and password, contact details, address and audit fields. Each property reads and writes its own
 * nullable backing field with no checks, defaults or conversions, so anything not set stays null.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 客户信息，实体类型
    /// </summary>
    [Serializable]
    public class OrganizationBaseInfo : FilterBase
    {
        public OrganizationBaseInfo()
        { }
        #region Model
		/// <summary>
		/// Every field starts null and none is given a default, so a fresh instance has no name,
		/// login or dates.
		/// </summary>
		private long? _orgid;
        /// <summary>
        /// Kept separately from _orgid; the class neither requires nor derives any relation between
        /// the two numbers.
        /// </summary>
        private long? _registOrgID;
		private string _orgname;
		private string _loginname;
		/// <summary>
		/// Returned exactly as assigned; the setter does not transform the text.
		/// </summary>
		private string _loginpassword;
		private DateTime? _registdate;
		/// <summary>
		/// Nullable, so null means no time was recorded. Nothing updates it when the value is read.
		/// </summary>
		private DateTime? _lastlogintime;
		/// <summary>
		/// Stored as given and not built from _orgname here, so it must be set separately if a
		/// caller needs the two to match.
		/// </summary>
		private string _pycode;
		private string _linkman;
		/// <summary>
		/// A free string rather than an enum or bool, so any value is accepted.
		/// </summary>
		private string _linkmansex;
		private string _linkmanjob;
		/// <summary>
		/// This and the other contact fields are plain strings; no format check is applied to phone
		/// numbers, e-mail or postcode.
		/// </summary>
		private string _tel;
		private string _fax;
		private string _mobilephone;
		private string _qq;
		private string _email;
		private string _website;
		private string _postcode;
		private string _province;
		private string _city;
		private string _address;
		private string _note;
		/// <summary>
		/// Nullable, so null means the state was not given, which is different from false.
		/// </summary>
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;

		/// <summary>
		/// Every accessor in this class follows the same pattern: set stores the value and get
		/// returns it, with no side effect.
		/// </summary>
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}

        /// <summary>
        /// 注册机构编号
        /// </summary>
        public long? RegistOrgID
        {
            set { _registOrgID = value; }
            get { return _registOrgID; }
        }

		/// <summary>
		/// 商家名称
		/// </summary>
		public string OrgName
		{
			set{ _orgname=value;}
			get{return _orgname;}
		}
		/// <summary>
		/// 登录账号
		/// </summary>
		public string LoginName
		{
			set{ _loginname=value;}
			get{return _loginname;}
		}
		/// <summary>
		/// 登录密码
		/// </summary>
		public string LoginPassWord
		{
			set{ _loginpassword=value;}
			get{return _loginpassword;}
		}
		/// <summary>
		/// 注册日期
		/// </summary>
		public DateTime? RegistDate
		{
			set{ _registdate=value;}
			get{return _registdate;}
		}
		/// <summary>
		/// 最后登录时间
		/// </summary>
		public DateTime? LastLoginTime
		{
			set{ _lastlogintime=value;}
			get{return _lastlogintime;}
		}
		/// <summary>
		/// 商家名称拼音码
		/// </summary>
		public string PYCode
		{
			set{ _pycode=value;}
			get{return _pycode;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string LinkMan
		{
			set{ _linkman=value;}
			get{return _linkman;}
		}
		/// <summary>
		/// 联系人性别
		/// </summary>
		public string LinkManSex
		{
			set{ _linkmansex=value;}
			get{return _linkmansex;}
		}
		/// <summary>
		/// 职务
		/// </summary>
		public string LinkManJob
		{
			set{ _linkmanjob=value;}
			get{return _linkmanjob;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string Tel
		{
			set{ _tel=value;}
			get{return _tel;}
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
		/// 手提电话
		/// </summary>
		public string MobilePhone
		{
			set{ _mobilephone=value;}
			get{return _mobilephone;}
		}
		/// <summary>
		/// QQ号码
		/// </summary>
		public string QQ
		{
			set{ _qq=value;}
			get{return _qq;}
		}
		/// <summary>
		/// EMail
		/// </summary>
		public string EMail
		{
			set{ _email=value;}
			get{return _email;}
		}
		/// <summary>
		/// 网址
		/// </summary>
		public string WebSite
		{
			set{ _website=value;}
			get{return _website;}
		}
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string PostCode
		{
			set{ _postcode=value;}
			get{return _postcode;}
		}
		/// <summary>
		/// 省份
		/// </summary>
		public string Province
		{
			set{ _province=value;}
			get{return _province;}
		}
		/// <summary>
		/// 城市
		/// </summary>
		public string City
		{
			set{ _city=value;}
			get{return _city;}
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
		/// 备注
		/// </summary>
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		/// <summary>
		/// 是否停用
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
