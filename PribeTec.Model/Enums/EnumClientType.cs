/*
 * Client kinds 1 to 4: sales customer, supplier, express company and after-sales company. 0 has no
 * member.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumClientType
    {
        销售客户 = 1,
        供应商 = 2,
        快递公司 = 3,
        售后公司 = 4
    }
}
