/*
 * Data-clearing schemes marked [Flags]. ClearBizData's 3 equals ClearAllData | ClearBaseData
 * bitwise, so HasFlag(ClearAllData) is true for it.
 */
using System;

namespace PribeTec.Model.Enums
{
    /// <summary>
    /// 清除数据方案
    /// </summary>
    [Serializable]
    [Flags]
    public enum EnumClearDataType
    {
        None=0,
        ClearAllData = 1,
        ClearBaseData = 2,
        ClearBizData = 3,
        ClearBizDataByDate = 4
    }
}
