/*
 * Holds a province's ID, name and Keys as a serializable FilterBase data object whose properties
 * pass straight through to nullable private fields.
 */
using PribeTec.Model.Enums;
using System;
namespace PribeTec.Model
{
	/// <summary>
	/// 省份实体类
	/// </summary>
	[Serializable]
	public class Province : FilterBase
	{
		#region Model
		/// <summary>
		/// City.ProID refers to a province by this int value.
		/// </summary>
		private int? _proid;
		private string _proname;
		private string  _keys;
		public Province()
		{}
		/// <summary>
		/// ID,自动递增
		/// </summary>
		public int? ProID
		{
			set{ _proid=value;}
			get{return _proid;}
		}	
		/// <summary>
		/// 省份名称
		/// </summary>
		public string ProName
		{
			set{ _proname=value;}
			get{return _proname;}
		}
		/// <summary>
		/// 首字母
		/// </summary>
		public string Keys
		{
			set{ _keys=value;}
			get{return _keys;}
		}
		#endregion Model

	}
}
