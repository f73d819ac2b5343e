/*
 * Repair routing: 1 in-house, 2 back to factory, 3 undecided. 0 has no member.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumRepairType
    {
        自修 =1,
        反厂 =2,
        待定 =3
    }
}
