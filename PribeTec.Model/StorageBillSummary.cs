/*
 * Carries one stock-summary row per warehouse and product. It holds movement counts inside the
 * period and after its end, a stored balance Quantity and a unit CostPrice. Three read-only
 * members derive the period-end quantity, the period-start quantity and the period-end value from
 * these. They treat any null input as 0, so they never return null. It extends FilterBase.
 */
using System;
namespace PribeTec.Model
{
    /// <summary>
    ///  库存信息
    /// </summary>
    [Serializable]
    public class StorageBillSummary : FilterBase
    {
        #region private variable

        private string _whid;
        private string _whname;

        private string _proid;
        private string _proname;
        private string _protype;
        private string _brand;
        #endregion

        #region public property
        /// <summary>
        /// OrgID is an auto-property with no explicit field. Like the other nullable members, it
        /// starts as null.
        /// </summary>
        public long? OrgID
        {
            set;
            get;
        }
        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }

        public string WHName
        {
            set { _whname = value; }
            get { return _whname; }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProID
        {
            set { _proid = value; }
            get { return _proid; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProName
        {
            set { _proname = value; }
            get { return _proname; }
        }
        /// <summary>
        /// 产品类别
        /// </summary>
        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }
        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProSpec { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// 产品单位
        /// </summary>
        public string ProUnit { get; set; }

        /// <summary>
        /// 期间内入库数量
        /// </summary>
        public int? PeriodInnerInStock { get; set; }

        /// <summary>
        /// 期间内出库数量
        /// </summary>
        public int? PeriodInnerOutStock { get; set; }

        /// <summary>
        /// 期末入库数量
        /// </summary>
        public int? PeriodEndInStock { get; set; }

        /// <summary>
        /// 期末出库数量
        /// </summary>
        public int? PeriodEndOutStock { get; set; }

        /// <summary>
        /// 期初结存--结存数量（只反映数量，与单价无数学逻辑关系）
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// 期末存量
        /// </summary>
        public int? PeriodEndQuantity
        {
            // Starts from Quantity and reverses the after-period movements: outbound quantity is
            // added back and inbound quantity subtracted. Example: Quantity 50, PeriodEndOutStock
            // 10 and PeriodEndInStock 4 give 50 + 10 - 4 = 56.
            get { return (Quantity == null ? 0 : (int)Quantity) + (PeriodEndOutStock == null ? 0 : (int)PeriodEndOutStock) - (PeriodEndInStock == null ? 0 : (int)PeriodEndInStock); }
        }

        /// <summary>
        /// 期初存量
        /// </summary>
        public int? PeriodBeginQuantity
        {
            // Builds on PeriodEndQuantity and reverses the in-period movements the same way.
            // Example: end quantity 56, PeriodInnerOutStock 8 and PeriodInnerInStock 20 give 56 +
            // 8 - 20 = 44.
            get { return (PeriodEndQuantity == null ? 0 : (int)PeriodEndQuantity) + (PeriodInnerOutStock == null ? 0 : (int)PeriodInnerOutStock) - (PeriodInnerInStock == null ? 0 : (int)PeriodInnerInStock); }
        }

        public decimal? PeriodEndStorageAmount
        {
            // Multiplies the derived end quantity by CostPrice, with a null price as 0. For
            // example, 56 units at 12.5 give 700, and a missing price gives 0.
            get { return (PeriodEndQuantity == null ? 0 : (int)PeriodEndQuantity) * ((CostPrice == null ? 0 : (decimal)CostPrice)); }
        }

        /// <summary>
        /// 只显示这期间有库存变动的产品
        /// </summary>
        public bool OnlyChangedStorage { get; set; }
        #endregion
    }
}
