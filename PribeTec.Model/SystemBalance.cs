/*
 * Holds one business settlement record: its number and name, settlement, start and end dates,
 * handler, note, audit fields, an option for unchecked bills and a list of detail rows. Every
 * property simply stores and returns a value. Nothing checks that FromDate comes before EndDate or
 * that Detail matches the dates.
 */
using System;
using System.Collections.Generic;

namespace PribeTec.Model
{
    /// <summary>
    /// 业务结算信息，实体类型
    /// </summary>
    [Serializable]
    public class SystemBalance : FilterBase
    {
        public SystemBalance()
		{}
		#region Model
		/// <summary>
		/// All value fields start null, while BalanceUnCheckBill, being a non-nullable enum, starts
		/// at its zero value instead.
		/// </summary>
		private long? _orgid;
		private long? _balanceid;
		private string _balancename;
		private DateTime? _balancedate;
		private DateTime? _fromdate;
		private DateTime? _enddate;
		private string _handler;
		private string _note;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
        /// <summary>
        /// Null until assigned. The class never creates the list, so callers must handle a null
        /// Detail.
        /// </summary>
        private List<SystemBalanceDetail> listDetail;

		public long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}

		/// <summary>
		/// 结转编号
		/// </summary>
		public long? BalanceID
		{
			set{ _balanceid=value;}
			get{return _balanceid;}
		}
		/// <summary>
		/// 结算名称
		/// </summary>
		public string BalanceName
		{
			set{ _balancename=value;}
			get{return _balancename;}
		}

        /// <summary>
        /// 业务结算明细
        /// </summary>
        public List<SystemBalanceDetail> Detail { 
            get{return listDetail;} 
            set{listDetail = value;} 
        }

        /// <summary>
        /// 结算未审核单据选项
        /// </summary>
        public PribeTec.Model.EnumBalanceUnCheckBill BalanceUnCheckBill { get; set; }

		/// <summary>
		/// 结算日期
		/// </summary>
		public DateTime? BalanceDate
		{
			set{ _balancedate=value;}
			get{return _balancedate;}
		}

		/// <summary>
		/// Kept as given; the class does not require FromDate to be on or before EndDate.
		/// </summary>
		public DateTime? FromDate
		{
			set{ _fromdate=value;}
			get{return _fromdate;}
		}

		public DateTime? EndDate
		{
			set{ _enddate=value;}
			get{return _enddate;}
		}
		/// <summary>
		/// 经手人
		/// </summary>
		public string Handler
		{
			set{ _handler=value;}
			get{return _handler;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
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
