/*
 * Edition codes: 10 basic, 11 professional, 12 enterprise. The default value 0 matches none of
 * them.
 */
namespace PribeTec.Model.Enums
{
    public enum EnumSystemType
    {
        基础版 = 10,
        专业版 = 11,
        企业版 = 12,
    }
}
