/*
 * Repair progress: -1 none, then accepted, repairing, done and picked up as 1 to 4.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumRepairStatus
    {
        无=-1,
        受理 = 1,
        维修中 = 2 ,
        维修完成 = 3 ,
        已取机 =4
    }
}
