/*
 * Stock adjustment kinds 1 to 3. Only the gain and loss members carry a Description attribute;
 * initialization at 1 has none, and 0 has no member.
 */
using System;
using System.ComponentModel;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumAdjustStockBizType
    {
        库存初始化 = 1,
        [Description("盘盈调整")]
        盘盈调整 = 2,
        [Description("盘亏调整")]
        盘亏调整 = 3,
    }
}
