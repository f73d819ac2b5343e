/*
 * Price tiers 1 to 6: retail, wholesale, agent, then national, provincial and local package
 * prices. 0 has no member.
 */
using System;

namespace PribeTec.Model.Enums
{
    /// <summary>
    /// 价格类型
    /// </summary>
    [Serializable]
    public enum EnumPriceType
    {
        零售价格=1,
        批发价格=2,
        代理价格=3,
        国包价格=4,
        省包价格=5,
        地包价格=6
    }
}
