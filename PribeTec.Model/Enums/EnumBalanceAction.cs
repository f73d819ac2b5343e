/*
 * Balance actions, with None at -1. This makes the default value 0 DeleteUncheckBill rather than
 * None. Both non-None members carry Description text.
 */
using System;
using System.ComponentModel;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumBalanceAction
    {
        None = -1,
        [Description("删除未审核单据")]
        DeleteUncheckBill = 0,
        [Description("库存结转")]
        UpdateUncheckBill = 1,
    }
}
