/*
 * Commission calculation bases 1 to 5: total amount, discounted profit, total receipts, per price
 * or per bill.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumCommissionCalType
    {
        按总金额 = 1,
        按优惠后利润 = 2,
        按总收款 = 3,
        按价格提成 = 4,
        按单据提成 = 5
    }
}
