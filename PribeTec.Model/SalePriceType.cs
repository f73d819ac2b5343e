/*
 * Serializable sale price type for a company: a name and a note, each paired with a separate Bak
 * property, plus creator and modifier audit fields. Every property is a plain get/set over a
 * private field, and nothing in the class links a value to its Bak twin.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
	/// <summary>
	/// 实体类
	/// </summary>
	public class SalePriceType:FilterBase
	{
		public SalePriceType()
		{}
		#region Model
		private long? _orgid;
		private string _pricetype;
		private string _note;
        /// <summary>
        /// The Bak fields are independent storage. Setting PriceType or Note does not copy the
        /// previous value into PriceTypeBak or NoteBak, so code that needs the earlier value must
        /// set both properties itself.
        /// </summary>
        private string _pricetypeBak;
        private string _noteBak;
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
		/// 价格类别名称
		/// </summary>
		public string PriceType
		{
			set{ _pricetype=value;}
			get{return _pricetype;}
		}
        /// <summary>
        /// 原价格类别名称
        /// </summary>
        public string PriceTypeBak
        {
            set { _pricetypeBak = value; }
            get { return _pricetypeBak; }
        }
		/// <summary>
		/// 备注说明
		/// </summary>
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
        }
        /// <summary>
        /// 原备注说明
        /// </summary>
        public string NoteBak
        {
            set { _noteBak = value; }
            get { return _noteBak; }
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
