/*
 * Warehouse permissions 0 to 9: in, out and query. These are followed by six switches that hide
 * cost, purchase and sale reference prices and the stock alert limits.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumWareHousePermission
    {
        None = 0,
        入库 = 1,
        出库 = 2,
        查询 = 3,
        隐藏成本价格 = 4,
        隐藏上次进货价格 = 5,
        隐藏进货参考价格 = 6,
        隐藏最低警戒线 = 7,
        隐藏最高警戒线 = 8,
        隐藏销售参考价格 = 9,
    }
}
