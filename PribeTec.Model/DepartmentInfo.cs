using System;

namespace PribeTec.Model
{
	/// <summary>
	/// WEB后台_归属部门设置实体类
	/// </summary>
    [Serializable]
	public class DepartmentInfo : FilterBase
    {
        /// <summary>
        /// Department record. Every field is nullable or a reference and stays null until set.
        /// </summary>
        public DepartmentInfo()
		{}
		#region Model
		/// <summary>
		/// DepartNameBak has no backing field here. It holds a name separate from DepartName, for
		/// example the value before an edit.
		/// </summary>
		private long? _orgid;
		private string _departname;
		private string _note;
		private bool? _isdefault;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
		/// <summary>
		/// 公司ID
		/// </summary>
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		/// <summary>
		/// 归属部门名称
		/// </summary>
		public string DepartName
		{
			set{ _departname=value;}
			get{return _departname;}
		}
        /// <summary>
        /// 原始部门名称
        /// </summary>
        public string DepartNameBak { get; set; }

		/// <summary>
		/// 备注说明
		/// </summary>
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		/// <summary>
		/// 是否为默认部门设置
		/// </summary>
		public bool? IsDefault
		{
			set{ _isdefault=value;}
			get{return _isdefault;}
		}
		/// <summary>
		/// 创建人编号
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
		/// 最后调整人编号
		/// </summary>
		public string Modifier
		{
			set{ _modifier=value;}
			get{return _modifier;}
		}
		/// <summary>
		/// 最后调整时间
		/// </summary>
		public DateTime? ModifyTime
		{
			set{ _modifytime=value;}
			get{return _modifytime;}
		}
		#endregion Model

    }
}
