/*
 * Stores one permission definition for an organisation: its name, the previous name, a note and
 * audit fields. It holds data only. The link from accounts to these permissions is User_RuleInfo,
 * which stores a permission's name text rather than a numeric id.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 权限表实体类(RuleInfo)
    /// </summary>
    [Serializable]
    public class RuleInfo : FilterBase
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
        /// User_RuleInfo stores this name as text, not an id, so after a rename the old text held
        /// in RuleNameBak is the value that existing user links still contain.
        /// </summary>
        private string _rulename;
        /// <summary>
        /// 权限名称
        /// </summary>
        public string RuleName
        {
            set { _rulename = value; }
            get { return _rulename; }
        }

        /// <summary>
        /// 原始名称（用于修改）
        /// </summary>
        public string RuleNameBak { set; get; }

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
        /// Audit fields are set by callers; nothing here stamps them.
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
