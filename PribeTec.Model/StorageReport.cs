/*
 * Holds one stock-report row for a product and warehouse: product details plus quantity totals for
 * each kind of movement. Only two properties derive values. EndStorage starts from CurQuantity and
 * reverses the SumPeriodOut totals, and BeginStorage also reverses the SumAll totals on top of
 * that. Both treat any null input as zero and always return a number, never null.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 进销存报表，实体类型
    /// </summary>
    [Serializable]
    public class StorageReport : FilterBase
    {
        public StorageReport()
        { }
        #region Model

        private long? _orgid;
        private string _proid;
        private string _proname;
        private string _protype;
        private string _brand;

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// 产品系统编号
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
        /// 产品类型
        /// </summary>
        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }

        /// <summary>
        /// 产品厂商名称
        /// </summary>
        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }

        public string ProSpec { get; set; }

        public string Color { get; set; }

        public string ProUnit { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null, unlike WHName and the product fields.
        /// </summary>
        private string _WHID = string.Empty;

        /// <summary>
        /// 仓库系统编号
        /// </summary>
        public string WHID
        {
            set { _WHID = value; }
            get { return _WHID; }
        }

        public string WHName { get; set; }

        /// <summary>
        /// Only CurQuantity, SumAllInStock, SumAllOutStock, SumPeriodOutAllInStock and
        /// SumPeriodOutAllOutStock feed the derived properties. The other Sum columns are only
        /// stored and have no effect on BeginStorage or EndStorage.
        /// </summary>
        public decimal? CurQuantity { get; set; }

        public decimal? SumAllInStock { get; set; }

        public decimal? SumInStock { get; set; }

        public decimal? SumLendInStock { get; set; }

        public decimal? SumReturnInStock { get; set; }

        public decimal? SumAdjustInStock { get; set; }

        public decimal? SumExChangeInStock { get; set; }

        public decimal? SumTransWHInStock { get; set; }

        public decimal? SumAllOutStock { get; set; }

        public decimal? SumOutStockTH { get; set; }

        public decimal? SumOutStockPF { get; set; }

        public decimal? SumOutStockLS { get; set; }

        public decimal? SumAdjustOutStock { get; set; }

        public decimal? SumLendOutStock { get; set; }

        public decimal? SumExChangeOutStock { get; set; }

        public decimal? SumTransWHOutStock { get; set; }

        public decimal? SumPeriodOutAllInStock { get; set; }

        public decimal? SumPeriodOutAllOutStock { get; set; }

        public decimal? BeginStorage
        {
            get
            {
                //Total-SumAllInStock+SumAllOutStock-自起始日期的入库+自起始日期的销量
                var total = CurQuantity ?? 0;
                // Each ?? 0 makes a missing total count as zero instead of turning the result
                // null.
                var periodOut = SumPeriodOutAllOutStock ?? 0;
                var periodIn = SumPeriodOutAllInStock ?? 0;
                var allOut = SumAllOutStock ?? 0;
                var allIn = SumAllInStock ?? 0;
                // This equals EndStorage plus allOut minus allIn. For example, with CurQuantity
                // 50, periodOut 8, periodIn 5, allOut 20 and allIn 30, the result is 50+8-5+20-30
                // = 43.
                return total + periodOut - periodIn + allOut - allIn;
            }
        }

        public decimal? EndStorage
        {
            get
            {
                //Total- SumPeriodOutAllInStock + SumPeriodOutAllOutStock
                var total = CurQuantity ?? 0;
                var periodIn = SumPeriodOutAllInStock ?? 0;
                var periodOut = SumPeriodOutAllOutStock ?? 0;

                // With the same numbers, this gives 50+8-5 = 53; if every input is null, the
                // result is 0.
                return total + periodOut - periodIn;
            }
        }

        #endregion Model
    }
}
