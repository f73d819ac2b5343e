/*
 * Warranty status: -1 none, 0 in warranty, 1 out of warranty, 2 other.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumProductStatus
    {
        无=-1,
        保内 =0,
        保外 =1,
        其它 = 2
    }
}
