/*
 * Account kinds: receivable is 1, payable is 2 and None is -1, so the default value 0 has no
 * member.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumAccountType
    {
        None = -1,
        应收帐款 = 1,
        应付帐款 = 2
    }
}
