/*
 * Serializable cashier-journal entry holding company, income ID, business type, bill code,
 * account, client, owner, direction, category, amount, reason, dates, status and audit fields.
 * BizTypeName is the only derived member: it turns the stored BizType number into an EnumBizType
 * name on each read, and XmlIgnore keeps it out of XmlSerializer output. Some string fields start
 * as string.Empty and the rest start null. Amount is a non-nullable decimal that defaults to zero.
 */
using System;
using PribeTec.Model.Enums;
using System.Xml.Serialization;

namespace PribeTec.Model
{
	/// <summary>
	/// WEB后台_出纳流水实体类
	/// </summary>
    [Serializable]
	public class Income_Expense : FilterBase
    {
        /// <summary>
        /// These five fields, together with _IncomeExpenseName and _Handler, start as string.Empty.
        /// Unset client, owner, direction, category and handler therefore read as empty text, while
        /// BillCode, BankID, Reason, Note and the other later strings read as null.
        /// </summary>
        private string _ClientID=string.Empty;
        private string _ClientName=string.Empty;
        private string _OwnerEmployID=string.Empty;
        private string _OwnerName=string.Empty;
        private string _Direction=string.Empty;

        /// <summary>
        /// 业务类型名称
        /// </summary>
        [XmlIgnore]
        public string BizTypeName
        {
            // Computed on every call from _biztype: null yields an empty string; otherwise the int
            // is cast to EnumBizType and named with ToString. A number with no matching enum
            // member comes back as its digits, so for example 99 would give "99".
            get
            {
                if (_biztype == null)
                    return string.Empty;
                else
                    return ((EnumBizType)_biztype).ToString();
            }
        }

        private string _IncomeExpenseName=string.Empty;
        /// <summary>
        /// 经手人
        /// </summary>
        private string _Handler=string.Empty;

		public Income_Expense()
		{}
		#region Model
        private long? _orgid;
        private long? _incomeid;
        private int? _biztype;
        private string _billcode;
        private string _bankid;
        private string _bankname;
        /// <summary>
        /// _amount is a plain decimal, so Amount reads 0 when it was never set and cannot express a
        /// missing value the way BankAmount.Amount can.
        /// </summary>
        private decimal _amount;
        private string _reason;
        private string _note;
        private DateTime? _billdate;
        private string _billmaker;
        private string _checker;
        private int? _status;
        private bool? _disabled;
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
		/// 收支ID
		/// </summary>
		public long? IncomeID
		{
			set{ _incomeid=value;}
			get{return _incomeid;}
		}
		/// <summary>
		/// 业务类型【2-计算机销售 21-商品业务 22-服务业务 2*-其它业务 3-零售业务 31-发货单 32-退货单 4-库存业务 41-组装单 42-拆分单 5-资产业务 6-供应链金融】
		/// </summary>
		public int? BizType
		{
			// BizTypeName reads this field, so changing it changes the name returned on the next
			// read.
			set{ _biztype=value;}
			get{return _biztype;}
		}
		/// <summary>
		/// 收银编码
		/// </summary>
		public string BillCode
		{
			set{ _billcode=value;}
			get{return _billcode;}
		}
		/// <summary>
		/// 收付账户
		/// </summary>
		public string BankID
		{
			set{ _bankid=value;}
			get{return _bankid;}
		}
        /// <summary>
        /// 收付账户名称
        /// </summary>
        public string BankName
        {
            set { _bankname = value; }
            get { return _bankname; }
        }

        /// <summary>
        /// 客户编码	
        /// </summary>
        public string ClientID
        {
            set { _ClientID = value; }
            get { return _ClientID; }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName
        {
            set { _ClientName = value; }
            get { return _ClientName; }
        }

        /// <summary>
        /// 归属人ID
        /// </summary>
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }

        /// <summary>
        /// 归属人姓名
        /// </summary>
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }

        /// <summary>
        /// 收/支【Income_收入，Expense_支出】
        /// </summary>
        public string Direction
        {
            // The setter accepts any text; nothing here checks the value against the two forms
            // listed above.
            set { _Direction = value; }
            get { return _Direction; }
        }

        /// <summary>
        /// 收支类别
        /// </summary>
        public string IncomeExpenseName
        {
            set { _IncomeExpenseName = value; }
            get { return _IncomeExpenseName; }
        }

		/// <summary>
		/// 金额
		/// </summary>
		public decimal Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		/// <summary>
		/// 事项
		/// </summary>
		public string Reason
		{
			set{ _reason=value;}
			get{return _reason;}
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
		/// 日期
		/// </summary>
		public DateTime? BillDate
		{
			set{ _billdate=value;}
			get{return _billdate;}
		}
		/// <summary>
		/// 开单人
		/// </summary>
		public string BillMaker
		{
			set{ _billmaker=value;}
			get{return _billmaker;}
        }

        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler
        {
            set { _Handler = value; }
            get { return _Handler; }
        }
		/// <summary>
		/// 核对人
		/// </summary>
		public string Checker
		{
			set{ _checker=value;}
			get{return _checker;}
		}
		/// <summary>
		/// 单据状态【0-未审核 1-已审核 9-结单】
		/// </summary>
		public int? Status
		{
			// Any int or null is stored here; no check limits Status to the listed codes.
			set{ _status=value;}
			get{return _status;}
		}
		/// <summary>
		/// 是否为作废记录
		/// </summary>
		public bool? Disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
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
