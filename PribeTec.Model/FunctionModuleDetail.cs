/*
 * Holds a module name, item name and item caption as a serializable FilterBase data object whose
 * properties pass straight through to private string fields.
 */
using PribeTec.Model.Enums;
using System;
namespace PribeTec.Model
{
	/// <summary>
	/// 功能模块明细实体类
	/// </summary>
	[Serializable]
	public class FunctionModuleDetail : FilterBase
	{
		#region Model
		/// <summary>
		/// All three fields start null and are never checked for empty or duplicate values here.
		/// </summary>
		private string _modulename;
		private string _itemname;
		private string _itemcaption;
		public FunctionModuleDetail()
		{}
		/// <summary>
		/// 模块名称
		/// </summary>
		public string ModuleName
		{
			set{ _modulename=value;}
			get{return _modulename;}
		}
		/// <summary>
		/// 功能名称
		/// </summary>
		public string ItemName
		{
			set{ _itemname=value;}
			get{return _itemname;}
		}
		/// <summary>
		/// 功能描述
		/// </summary>
		public string ItemCaption
		{
			set{ _itemcaption=value;}
			get{return _itemcaption;}
		}
		#endregion Model

	}
}
