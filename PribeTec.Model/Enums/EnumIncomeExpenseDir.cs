/*
 * Income and expense direction: 0 blank, 1 income, 2 expense. Blank is the default value.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumIncomeExpenseDir
    {
        空白 =0,
        收入 = 1,
        支出 = 2,
    }
}
