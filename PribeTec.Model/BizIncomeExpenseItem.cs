/*
 * Describes one income or expense category for an organisation, with a direction, a default flag,
 * a description, a reserved-item marker and audit fields. Besides the current name it carries
 * IncomeExpenseNameBak, keeping the old name next to the new one because the name field itself is
 * overwritten on set. No property validates its value or links to another; each is a direct field
 * wrapper.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 业务收支实体类
    /// </summary>
    [Serializable]
    public class BizIncomeExpenseItem : FilterBase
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

        private string _incomeexpensename;
        /// <summary>
        /// 收支名称
        /// </summary>
        public string IncomeExpenseName
        {
            set { _incomeexpensename = value; }
            get { return _incomeexpensename; }
        }

        /// <summary>
        /// 原始名称（用于修改）
        /// </summary>
        public string IncomeExpenseNameBak { set; get; }

        /// <summary>
        /// Free text rather than an enum or bool, so any string is accepted and comparisons depend
        /// on exact spelling.
        /// </summary>
        private string _direction;
        /// <summary>
        /// 收支去向
        /// </summary>
        public string Direction
        {
            set { _direction = value; }
            get { return _direction; }
        }

        /// <summary>
        /// Null, true and false are three distinct states; nothing here folds null into false.
        /// </summary>
        private Nullable<bool> _isdefault;
        /// <summary>
        /// 是否为默认状态
        /// </summary>
        public Nullable<bool> IsDefault
        {
            set { _isdefault = value; }
            get { return _isdefault; }
        }

        private string _note;
        /// <summary>
        /// 描述
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        /// <summary>
        /// A string, not a bool, so its accepted values are decided by the code that reads it.
        /// </summary>
        private string _systemitem;
        /// <summary>
        /// 系统预留项
        /// </summary>
        public string SystemItem
        {
            set { _systemitem = value; }
            get { return _systemitem; }
        }

        /// <summary>
        /// Audit fields are filled by callers.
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
