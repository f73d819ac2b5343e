using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 账户部门表实体类(User_DepartmentInfo)
    /// </summary>
    [Serializable]
    public class User_DepartmentInfo : FilterBase
    {
       
        /// <summary>
        /// 机构ID
        /// </summary>
        public Nullable<long> OrgID { set; get; }

        /// <summary>
        /// 账户名
        /// </summary>
        public string UserName { set; get; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartName { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { set; get; }

        /// <summary>
        /// 权限名称
        /// </summary>
        private string _permission;
        /// <summary>
        /// The permission name for this account's access to the department. It is not checked here.
        /// </summary>
        public string Permission
        {
            set { _permission = value; }
            get { return _permission; }
        }
    }
}
