/*
 * Bill commands numbered 0 to 2: audit, un-audit and delete, each with Description text. An unset
 * field holds 0, so it defaults to Audit.
 */
using System;
using System.ComponentModel;

namespace PribeTec.Model.Enums
{
    /// <summary>
    /// 单据命令类型:审核、反审、删除
    /// </summary>
    [Serializable]
    public enum EnumBillCmdType
    {
        [Description("审核")]
        Audit = 0,
        [Description("反审")]
        UnAudit = 1,
        [Description("删除")]
        Delete = 2
    }
}
