/*
 * Holds a product department name with its audit stamps as a serializable FilterBase data object.
 * PartNameBak and IsDefaultBak sit beside PartName and IsDefault as separate auto-properties.
 * Nothing in the class copies one value into the other or compares them, so callers must set both
 * of each pair themselves.
 */
using PribeTec.Model.Enums;
using System;
namespace PribeTec.Model
{
	/// <summary>
	/// 商品部门信息实体类
	/// </summary>
	[Serializable]
	public class ProductPart:FilterBase
	{
		#region Model
		private long? _orgid;
		/// <summary>
		/// Stored as given; empty or duplicate names are not rejected here.
		/// </summary>
		private string _partname;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
		public ProductPart()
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
		/// 部门名称
		/// </summary>
		public string PartName
		{
			set{ _partname=value;}
			get{return _partname;}
		}
        /// <summary>
        /// 部门名称备份
        /// </summary>
        public string PartNameBak { get; set; }
        /// <summary>
        /// IsDefault and IsDefaultBak are nullable and independent, so null, false and true must
        /// each be handled.
        /// </summary>
        public bool? IsDefault { get; set; }
        public bool? IsDefaultBak { get; set; }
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
