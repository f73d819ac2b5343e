/*
 * Action codes from 0 (All) to 10 (Print), one per listed operation. An unset field holds 0, which
 * reads as All rather than as no action.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumActionType
    {
        All = 0,
        Search = 1,
        Add = 2,
        Save = 3,
        Edit = 4,
        Delete = 5,
        Export = 6,
        Previous = 7,
        Next = 8,
        Priview = 9,
        Print = 10,
    }
}
