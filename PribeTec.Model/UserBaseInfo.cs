/*
 * Holds one login account of an organisation: the account name, bound employee and department,
 * password, grade, admin flag, lists of its permissions, warehouses and departments, login and
 * client clock times, disabled state with its note, and audit fields. The three lists are
 * auto-properties left null until assigned, so code iterating them must check for null first.
 * Stored values, the password included, pass through unchanged.
 */
using System;
using System.Collections.Generic;

namespace PribeTec.Model
{
    /// <summary>
    /// 用户基础资料实体类(UserInfo)
    /// </summary>
    [Serializable]
    public class UserBaseInfo : FilterBase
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
        /// 登录账户
        /// </summary>
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }

        /// <summary>
        /// 绑定的员工ID
        /// </summary>
        private string _EmployID = string.Empty;
        /// <summary>
        /// The string.Empty default means an account with no bound employee returns empty text
        /// rather than null; the same holds for EmployName.
        /// </summary>
        public string EmployID
        {
            get { return _EmployID; }
            set { _EmployID = value; }
        }

        /// <summary>
        /// 绑定的员工姓名
        /// </summary>
        private string _EmployName = string.Empty;
        public string EmployName
        {
            get { return _EmployName; }
            set { _EmployName = value; }
        }


        /// <summary>
        /// 所在部门
        /// </summary>
        public string DepartName
        {
            set;
            get;
        }

        private string _password;
        /// <summary>
        /// 登陆密码
        /// </summary>
        public string PassWord
        {
            set { _password = value; }
            get { return _password; }
        }

        /// <summary>
        /// A raw int with no range check.
        /// </summary>
        private Nullable<int> _grade;
        /// <summary>
        /// 维护人等级
        /// </summary>
        public Nullable<int> Grade
        {
            set { _grade = value; }
            get { return _grade; }
        }

        /// <summary>
        /// Nullable; null is a separate state from false, and nothing here falls back to either.
        /// </summary>
        private Nullable<bool> _ismanage;
        /// <summary>
        /// 管理员标志
        /// </summary>
        public Nullable<bool> IsManage
        {
            set { _ismanage = value; }
            get { return _ismanage; }
        }

        /// <summary>
        /// 权限
        /// </summary>
        public List<User_RuleInfo> Rules
        {
            // Holds User_RuleInfo rows, each of which repeats OrgID and UserName; nothing here
            // checks that they match this account's values.
            set;
            get;
        }

        /// <summary>
        /// WareHouses and Departments are likewise null until set; to a caller, an empty list and
        /// null are different states.
        /// </summary>
        public List<User_WareHouseInfo> WareHouses
        {
            set;
            get;
        }

        public List<User_DepartmentInfo> Departments
        {
            set;
            get;
        }
        
        private Nullable<DateTime> _lastlogintime;
        /// <summary>
        /// 最后登陆时间
        /// </summary>
        public Nullable<DateTime> LastLoginTime
        {
            set { _lastlogintime = value; }
            get { return _lastlogintime; }
        }

        private string _Note;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _Note = value; }
            get { return _Note; }
        }


        /// <summary>
        /// Disabled and DisabledNote are independent; setting one does not change the other.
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

        private string _DisabledNote;
        /// <summary>
        /// 启/禁用备注
        /// </summary>
        public string DisabledNote
        {
            set { _DisabledNote = value; }
            get { return _DisabledNote; }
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

        /// <summary>
        /// Carries the client's clock alongside LastLoginTime; nothing here compares the two.
        /// </summary>
        private Nullable<DateTime>  _clientSysTime;
        /// <summary>
        /// 客户端系统时间
        /// </summary>  
        public Nullable<DateTime> ClientSysTime
        {
            set { _clientSysTime = value; }
            get { return _clientSysTime; }
        }
        #endregion Model
    }
}
