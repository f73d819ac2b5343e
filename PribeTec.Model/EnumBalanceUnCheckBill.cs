/*
 * Three int codes: 0 for nothing, 1 for update, 2 for delete.
 */
namespace PribeTec.Model
{
    public enum EnumBalanceUnCheckBill
    {
        无 = 0,
        更新 = 1,
        删除= 2
    }
}
