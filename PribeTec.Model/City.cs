/*
 * Describes one city within a province as a serializable FilterBase data object whose properties
 * pass straight through to nullable private fields.
 */
using PribeTec.Model.Enums;
using System;
namespace PribeTec.Model
{
	/// <summary>
	/// 城市
	/// </summary>
	[Serializable]
	public class City : FilterBase
	{
        public City()
		{}
		#region Model
		/// <summary>
		/// Matches Province.ProID by its int value; nothing in this class keeps ProName in step
		/// with that province's name.
		/// </summary>
		private int? _proid;
		private int? _cityid;
		private string _cityname;
        /// <summary>
        /// Keys is stored as given and is not derived from CityName here.
        /// </summary>
        private string _keys;
        private string _proName;
		/// <summary>
		/// 省份ID
		/// </summary>
		public int? ProID
		{
			set{ _proid=value;}
            get { return _proid; }
		}
        /// <summary>
        /// 省份名称
        /// </summary>
        public string ProName
        {
            set { _proName = value; }
            get { return _proName; }
        }
		/// <summary>
		/// ID,自动递增
		/// </summary>
		public int? CityID
		{
			set{ _cityid=value;}
			get{return _cityid;}
		}
		/// <summary>
		/// 城市名称
		/// </summary>
		public string CityName
		{
			set{ _cityname=value;}
			get{return _cityname;}
		}
        /// <summary>
        /// 首字母
        /// </summary>
        public string Keys
        {
            set { _keys = value; }
            get { return _keys; }
        }
		#endregion Model
	}
}
