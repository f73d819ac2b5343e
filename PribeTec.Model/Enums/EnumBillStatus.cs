/*
 * Bill status codes: 0 pending audit, 1 audited, 2 settled. Pending is the default.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumBillStatus
    {
        待审核 = 0,
        已审核 = 1,
        已结算 = 2,
    }
}
