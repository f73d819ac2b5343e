/*
 * Sale range kinds 0 to 5, numbered like the purchase ranges except that 4 is the client range.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public enum EnumSaleRangeType
    {
        None = 0,
        ProRange = 1,
        BrandRange = 2,
        ProTypeRange = 3,
        ClientRange = 4,
        OtherRange = 5,
    }
}
