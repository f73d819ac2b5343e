/*
 * Login identifier kinds: user name is 1 and organization ID is 2, each with Description text. 0
 * has no member.
 */
using System;
using System.ComponentModel;

namespace PribeTec.Model.Enums
{
    /// <summary>
    /// 登录名方式：用户名、组织ID
    /// </summary>
    [Serializable]
    public enum EnumLoginIDType
    {
        [Description("登录名")]
        UserName=1,
        [Description("组织ID")]
        OrgID=2
    }
}
