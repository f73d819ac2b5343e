/*
 * Display modes: 0 none, 1 master, 2 detail. An unset value is None.
 */
namespace PribeTec.Model.Enums
{
    public enum EnumDisplayMode
    {
        None = 0,
        Master = 1,
        Detail = 2
    }
}
