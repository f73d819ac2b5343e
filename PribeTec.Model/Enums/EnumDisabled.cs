/*
 * Availability stored as an int: 0 usable, 1 disabled. The default value is usable.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumDisabled
    {
        可用 = 0,
        停用 = 1
    }
}
