/*
 * Permission codes 1 to 8 covering query, create, modify, delete, print, export, audit and
 * un-audit. 0 has no member.
 */
namespace PribeTec.Model.Enums
{
    /// <summary>
    /// 权限类型：查询、新增、编辑、删除、打印 
    /// </summary>
    public enum EnumPermissionType
    {
        查询 = 1,
        新建 = 2,
        修改 = 3,
        删除 = 4,
        打印 = 5,
        导出 = 6,
        审核 = 7,
        反审 = 8
    }
}
