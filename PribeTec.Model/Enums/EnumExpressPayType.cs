/*
 * Express payment terms 1 to 4: pay now, pay on delivery, monthly settlement or other.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumExpressPayType
    {
        现付=1,
        到付=2,
        月结=3,
        其它=4
    }
}
