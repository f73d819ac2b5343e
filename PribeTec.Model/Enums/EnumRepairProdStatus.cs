/*
 * Repair warranty status numbered from 1, unlike EnumProductStatus where in-warranty is 0.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumRepairProdStatus
    {
        保内 = 1,
        保外 =2,
        待定=3
    }
}
