/*
 * Describes a bill header: owning organisation, counterparty and owning employee, code, type and
 * business-type codes, the people involved, date, total, status and audit fields. All stored
 * properties are unchecked wrappers. The one computed member, BillTypeName, turns the numeric
 * BillType into an EnumBillType member name on every read. ClientName starts null while the owner
 * fields start as empty strings, so callers comparing or displaying them see two different empty
 * states.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    /// <summary>
    /// 单据信息表实体类(BillInfo)
    /// </summary>
    [Serializable]
    public class BillInfo : FilterBase
    {
        #region Model

        private Nullable<long> _orgid;
        /// <summary>
        /// 机构ID
        /// </summary>
        public Nullable<long> OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// Nullable, so a bill that has not been saved can exist with no id.
        /// </summary>
        private Nullable<long> _billid;
        /// <summary>
        /// 单据ID
        /// </summary>
        public Nullable<long> BillID
        {
            set { _billid = value; }
            get { return _billid; }
        }

        private string _clientid;
        /// <summary>
        /// 往来单位ID
        /// </summary>
        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        private string _clientName;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName
        {
            set { _clientName = value; }
            get { return _clientName; }
        }

        private string _OwnerEmployID = string.Empty;
        /// <summary>
        /// 归属员工ID
        /// </summary>
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }

         private string _OwnerName = string.Empty;
        /// <summary>
        /// 归属员工
        /// </summary>
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }

        private string _billcode;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode
        {
            set { _billcode = value; }
            get { return _billcode; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public Nullable<int> BillType
        {
            // An auto-property, so BillTypeName follows any change at once; there is no cached
            // name to refresh.
            set;
            get;
        }

        private Nullable<int> _biztype;
        /// <summary>
        /// 业务类型
        /// </summary>
        public Nullable<int> BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }

        /// <summary>
        /// 单据类型名称
        /// </summary>
        public string BillTypeName
        {
            // Resolves the name through Enum.GetName on each call. A null BillType gives
            // string.Empty, while a number matching no EnumBillType member makes GetName return
            // null, so callers can get either an empty string or null. Having no setter, this
            // value is skipped by XmlSerializer.
            get
            {
                if (BillType.HasValue)
                    return System.Enum.GetName(typeof(EnumBillType), BillType.Value);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Handler, Checker and BillMaker are free-text strings, not linked user objects, so
        /// renaming a user elsewhere leaves them unchanged here.
        /// </summary>
        private string _handler;
        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler
        {
            set { _handler = value; }
            get { return _handler; }
        }

        private string _checker;
        /// <summary>
        /// 审核人
        /// </summary>
        public string Checker
        {
            set { _checker = value; }
            get { return _checker; }
        }

        private Nullable<DateTime> _billdate;
        /// <summary>
        /// 单据日期
        /// </summary>
        public Nullable<DateTime> BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }

        private string _billmaker;
        /// <summary>
        /// 制单人
        /// </summary>
        public string BillMaker
        {
            set { _billmaker = value; }
            get { return _billmaker; }
        }

        /// <summary>
        /// Nullable total with no rounding or sign check, unlike the rounded Amount in
        /// Payment_BizBillDetail.
        /// </summary>
        private Nullable<decimal> _amount;
        /// <summary>
        /// 金额
        /// </summary>
        public Nullable<decimal> Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }

        private string _note;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        /// <summary>
        /// A raw int with no enum applied in this class, so its allowed values and transitions are
        /// not enforced here.
        /// </summary>
        private Nullable<int> _status;
        /// <summary>
        /// 单据状态
        /// </summary>
        public Nullable<int> Status
        {
            set { _status = value; }
            get { return _status; }
        }

        /// <summary>
        /// Three states: null is kept distinct from false and is not mapped to either.
        /// </summary>
        private Nullable<bool> _disabled;
        /// <summary>
        /// 是否禁用
        /// </summary>
        public Nullable<bool> Disabled
        {
            set { _disabled = value; }
            get { return _disabled; }
        }

        /// <summary>
        /// Audit values below are stored as given; nothing here sets the creator or timestamps
        /// automatically.
        /// </summary>
        private string _creator;
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }

        private Nullable<DateTime> _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        private string _modifier;
        /// <summary>
        /// 修改人
        /// </summary>
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }

        private Nullable<DateTime> _modifytime;
        /// <summary>
        /// 修改时间
        /// </summary>  
        public Nullable<DateTime> ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
        #endregion Model
    }
}
