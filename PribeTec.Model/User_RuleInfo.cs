/*
 * Links one account to one permission within an organisation by storing the account name and the
 * permission name as text, plus a note. UserBaseInfo.Rules holds lists of these.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 用户权限表实体类(User_RuleInfo)
    /// </summary>
    [Serializable]
    public class User_RuleInfo : FilterBase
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

        private string _username;
        /// <summary>
        /// 账户名
        /// </summary>
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }

        /// <summary>
        /// Plain text with no link to RuleInfo enforced here, so a rename in RuleInfo leaves this
        /// value unchanged.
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

        private string _note;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion Model
    }
}
