/*
 * Purchase range kinds 0 to 5; 0 means none and 4 is the vendor range.
 */
namespace PribeTec.Model
{
    public enum EnumPurchaseRangeType
    {
        None = 0,
        ProRange = 1,
        BrandRange = 2,
        ProTypeRange = 3,
        VenderRange = 4,
        OtherRange = 5,
    }
}
