/*
 * Serial-code status: 0 none, 1 sold, 2 in stock, 3 customer's serial.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumUniqueCodeStatus
    {
        None = 0,
        已销售 = 1,
        在库 = 2,
        客户串号 = 3
    }
}
