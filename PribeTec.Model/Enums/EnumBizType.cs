/*
 * Business type codes grouped by tens. 0 to 13 cover stock in, out and adjustment, 20s exchanges,
 * 30s and 40s receipts and payments, 50s price changes, 60s rebates, and 70s account setup and
 * adjustment. 80 to 92 cover tickets, transfers and express, followed by 100s repairs, 110s orders
 * and 120 bank transfer.
 */
using System;

namespace PribeTec.Model.Enums
{
    [Serializable]
    public enum EnumBizType
    {
        /// <summary>
        /// The member name is the text "Null", so BizALLBillReport.BizTypeName shows "Null" for -1.
        /// Gaps such as 14 to 19, 86, 87 and 90 have no member.
        /// </summary>
        Null = -1,

        采购入库 = 0,
        批发退货入库 = 1,
        零售退货入库 = 2,
        采购退货出库 = 3,
        批发出库 = 4,
        零售出库 = 5,
        销售出库 = 6,
        借货出库 = 7,
        还货入库 = 8,
        借货换货 = 9,
        库存初始化 = 10,
        盘盈调整 = 11,
        盘亏调整 = 12,
        转库调整 = 13,

        采购换机 = 20,
        批发换机 = 21,
        零售换机 = 22,

        应收款 = 30,
        预收款 = 31,
        应付款 = 32,
        预付款 = 33,
        余额初始化 = 40,
        其它收入 = 41,
        费用支出 = 42,

        采购调价 = 50,
        批发调价 = 51,
        库存成本调价 = 52,

        采购返利 = 60,
        批发返利 = 61,

        应收帐款初始化 = 70,
        应收帐款调整 = 71,
        应付帐款初始化 = 72,
        应付帐款调整 = 73,

        //显示销售小票的单据类型
        调货销售 = 80,
        普通零售 = 81,
        普通批发 = 82,
        网络零售 = 83,
        网络批发 = 84,
        调货退货 = 85,

        //快递相关单据
        调货采购 = 88,
        调货采购退货 = 89,
        快递费用 = 91,
        快递代收款 = 92,

        //维修业务
        售后维修 = 100,
        售后代修 = 101,

        //订货业务
        采购订货 = 110,
        销售订货 = 111,
        
        //银行转账业务
        银行转帐 = 120
    }
}
