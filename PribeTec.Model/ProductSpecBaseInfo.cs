/*
 * Stores one product specification entry for an organization, with the usual creator and modifier
 * stamps. Each of its ProSpec, Note and IsDefault values has a separate Bak counterpart.
 */
using System;

namespace PribeTec.Model
{
	/// <summary>
	/// B_ProductSpecD:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class ProductSpecBaseInfo : FilterBase
	{
		#region Model

		private long? _orgid;
		private string _prospec;
		/// <summary>
		/// Each Bak member is an independent field; nothing in this class copies values into or out
		/// of them. They match the main values only if callers keep them so.
		/// </summary>
		private string _prospecBak;
		private string _note;
        private string _noteBak;
        public bool? IsDefault { get; set; }
        public bool? IsDefaultBak { get; set; }
        private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		public string ProSpec
		{
			set{ _prospec=value;}
			get{return _prospec;}
		}

        public string ProSpecBak
        {
            set { _prospecBak = value; }
            get { return _prospecBak; }
        }
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
        public string NoteBak
        {
            set { _noteBak = value; }
            get { return _noteBak; }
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
