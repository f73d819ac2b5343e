using System;

namespace PribeTec.Model
{
	/// <summary>
	/// 客户端验证记录实体类
	/// </summary>
    [Serializable]
    public class WebSite_ClientRegist : FilterBase
    {
        /// <summary>
        /// Defaults to 10, so a record built without a system type reads as type 10 from the list
        /// in the SystemType comment.
        /// </summary>
        private int? _SystemType = 10;
        private string _OrgName;
		public WebSite_ClientRegist()
		{}
		#region Model
		/// <summary>
		/// Most fields are nullable and stay null until set, so unset values can be told apart from
		/// given ones.
		/// </summary>
		private long? _orgid;
		private string _Encrypt;
		private string _systemcode;
		private string _privatekey;
		/// <summary>
		/// The field and property name keep this spelling. Renaming the property changes the
		/// serialized member name.
		/// </summary>
		private string _publickkey;
		private string _note;
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
		/// <summary>
		/// 企业编码
		/// </summary>
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}

        public string OrgName
        {
            get { return _OrgName; }
            set { _OrgName = value; }
        }
		/// <summary>
		/// 系统编码
		/// </summary>
		public string SystemCode
		{
			set{ _systemcode=value;}
			get{return _systemcode;}
        }
        /// <summary>
        /// 系统类型 10-PribeTecERP系统  11-单机版 12-内网版 13,试用版  14-职营通系统
        /// </summary>
        public int? SystemType
        {
            get { return _SystemType; }
            set { _SystemType = value; }
        }
        /// <summary>
        /// 应付款
        /// </summary>
        public decimal RealPrice { get; set; }
		/// <summary>
		/// 客户端加密密钥
		/// </summary>
		public string PrivateKey
		{
			set{ _privatekey=value;}
			get{return _privatekey;}
		}
		/// <summary>
		/// 服务器端加密密钥
		/// </summary>
		public string PublickKey
		{
			set{ _publickkey=value;}
			get{return _publickkey;}
		}
		/// <summary>
		/// 系统注册码(企业名称+系统编码)(客户)
		/// </summary>
		public string Encrypt
		{
			set{ _Encrypt=value;}
			get{return _Encrypt;}
		}
		/// <summary>
		/// 客户CPU的ID
		/// </summary>
		public string CpuId { get; set; }
		/// <summary>
		/// 客户硬盘ID
		/// </summary>
		public string DiskId { get; set; }
		/// <summary>
		/// 备注说明
		/// </summary>
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		/// <summary>
		/// 是否停用该客户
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
		/// 最后修改人制
		/// </summary>
		public string Modifier
		{
			set{ _modifier=value;}
			get{return _modifier;}
		}
		/// <summary>
		/// 最后修改时间
		/// </summary>
		public DateTime? ModifyTime
		{
			set{ _modifytime=value;}
			get{return _modifytime;}
		}
		#endregion Model

	}
}
