/*
 * Storage range kinds 0 to 5, with the same names and numbers as the sale range kinds.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public enum EnumStorageRangeType
    {
        None = 0,
        ProRange = 1,
        BrandRange = 2,
        ProTypeRange = 3,
        ClientRange = 4,
        OtherRange = 5,
    }
}
