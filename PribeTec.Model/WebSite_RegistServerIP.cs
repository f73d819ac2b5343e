/*
 * Serializable server-IP record keyed by a user name. It holds an encrypted password, a MAC and an
 * IP, separate flags and notes for disabling the IP and for disabling service, and creator and
 * modifier audit fields. Every property is a plain get/set; none checks the IP or MAC format or
 * requires a note when a disabled flag is set.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 服务器ip地址允许列表
    /// </summary>
    [Serializable]
    public class WebSite_RegistServerIP: FilterBase
    {
        public WebSite_RegistServerIP()
		{}
		#region Model
		private string _username;
        private string _ip;
        /// <summary>
        /// DisabledIP and DisabledService are nullable bools that start null, so code reading them
        /// must decide what null means; each flag has its own note field.
        /// </summary>
        private bool? _disabledip;
        private string _disabledipnote;
        private bool? _disabledservice;
        private string _disabledservicenote;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;
        /// <summary>
        /// 系统注册号
        /// </summary>
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }
        /// <summary>
        /// 加密后密码
        /// </summary>
        public string EncryptPassWord { get; set; }
        /// <summary>
        /// mac地址
        /// </summary>
        public string MAC { get; set; }
		/// <summary>
		/// IP
		/// </summary>
		public string IP
		{
			set{ _ip=value;}
			get{return _ip;}
		}
		/// <summary>
		/// 是否停用IP
		/// </summary>
		public bool? DisabledIP
		{
			set{ _disabledip=value;}
			get{return _disabledip;}
		}
		/// <summary>
		/// 停用IP说明
		/// </summary>
		public string DisabledIPNote
		{
			set{ _disabledipnote=value;}
			get{return _disabledipnote;}
		}
		/// <summary>
		/// 是否暂停服务
		/// </summary>
		public bool? DisabledService
		{
			set{ _disabledservice=value;}
			get{return _disabledservice;}
		}
		/// <summary>
		/// 停用全系统服务说明
		/// </summary>
		public string DisabledServiceNote
		{
			set{ _disabledservicenote=value;}
			get{return _disabledservicenote;}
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
		/// 最后操作人
		/// </summary>
		public string Modifier
		{
			set{ _modifier=value;}
			get{return _modifier;}
		}
		/// <summary>
		/// 最后操作时间
		/// </summary>
		public DateTime? ModifyTime
		{
			set{ _modifytime=value;}
			get{return _modifytime;}
		}
		#endregion Model

	}
}
