/*
 * Serializable row that links an in/out order to one of its stock records by company, order and
 * stock IDs, plus creator and modifier audit fields. Every property is a plain get/set over a
 * nullable or string field.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
	public class InOutOrder_Stock : FilterBase
    {
        /// <summary>
        /// 专用于出入库单对应的库存列表，
        /// 不要用于添加和修改的处理，只用于显示
        /// </summary>
        public InOutOrder_Stock()
		{}
		#region Model
        /// <summary>
        /// All fields start null, so an unfilled row reports null IDs and timestamps rather than
        /// zero or DateTime.MinValue.
        /// </summary>
        private long? _orgid;
        private long? _inoutorderid;
        private long? _inoutstockid;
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
		/// 出入库单ID
		/// </summary>
		public long? InOutOrderID
		{
			set{ _inoutorderid=value;}
			get{return _inoutorderid;}
		}
		/// <summary>
		/// 出入库单的库存ID
		/// </summary>
		public long? InOutStockID
		{
			set{ _inoutstockid=value;}
			get{return _inoutstockid;}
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
