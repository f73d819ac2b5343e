/*
 * Carries one row of a sales summary, keyed by warehouse, product and client. Quantity, amount and
 * profit are kept separately for four channels: retail, wholesale, transfer and return sales.
 * Three read-only totals, SaleQuantity, SaleAmount and SaleProfit, add the four channels on every
 * read and treat any null channel as 0. They are therefore never null and cannot be assigned.
 * Returns are added as stored, so the totals fall only when return figures are supplied as
 * negative values. Apart from the totals, the class, which extends FilterBase, only stores values.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class SaleReport : FilterBase
    {
        #region private Variables

        private long? _orgid;
        private string _whid;
        private string _whname;
        private string _proid;
        private string _proname;
        private string _protype;
        private string _brand;
        private string _clientid;
        private string _clientname;
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;

        /// <summary>
        /// Per-channel figures are nullable. Null means no data for that channel, and the totals
        /// below count it as 0.
        /// </summary>
        private decimal? _wholesaleprofit;
        private decimal? _wholesaleamount;
        private int? _wholesalequantity;
        private decimal? _retailsaleprofit;
        private decimal? _retailsaleamount;
        private int? _retailsalequantity;
        private int? _TransferSaleQuantity;
        private decimal? _TransferSaleAmount;
        private decimal? _TransferSaleProfit;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: nulls, except the two owner strings, which start
        /// empty.
        /// </summary>
        public SaleReport()
        {
        }

        #endregion

        #region Public Properties

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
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

        public string ProID
        {
            set { _proid = value; }
            get { return _proid; }
        }

        public string ProName
        {
            set { _proname = value; }
            get { return _proname; }
        }

        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }

        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }

        public string ProSpec { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }

        public string ProUnit { get; set; }

        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        public string ClientName
        {
            set { _clientname = value; }
            get { return _clientname; }
        }

        /// <summary>
        /// 跟进人工号（维护接口人 辅助摘要）
        /// </summary>
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }
        /// <summary>
        /// 跟进人名称（维护接口人 辅助摘要）
        /// </summary>
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }

        public decimal? WholeSaleProfit
        {
            set { _wholesaleprofit = value; }
            get { return _wholesaleprofit; }
        }

        public decimal? WholeSaleAmount
        {
            set { _wholesaleamount = value; }
            get { return _wholesaleamount; }
        }

        public int? WholeSaleQuantity
        {
            set { _wholesalequantity = value; }
            get { return _wholesalequantity; }
        }

        public decimal? RetailSaleProfit
        {
            set { _retailsaleprofit = value; }
            get { return _retailsaleprofit; }
        }

        public decimal? RetailSaleAmount
        {
            set { _retailsaleamount = value; }
            get { return _retailsaleamount; }
        }

        public int? RetailSaleQuantity
        {
            set { _retailsalequantity = value; }
            get { return _retailsalequantity; }
        }

        /// <summary>
        /// 调拨出库利润
        /// </summary>
        public decimal? TransferSaleProfit
        {
            get { return _TransferSaleProfit; }
            set { _TransferSaleProfit = value; }
        }

        /// <summary>
        /// 调拨出库金额
        /// </summary>
        public decimal? TransferSaleAmount
        {
            get { return _TransferSaleAmount; }
            set { _TransferSaleAmount = value; }
        }

        /// <summary>
        /// 调拨出库数量
        /// </summary>
        public int? TransferSaleQuantity
        {
            get { return _TransferSaleQuantity; }
            set { _TransferSaleQuantity = value; }
        }

        /// <summary>
        /// Sums the four profit figures, with null as 0. Example: retail 100, wholesale null,
        /// transfer 20 and return -15 give 100 + 0 + 20 - 15 = 105.
        /// </summary>
        public decimal? SaleProfit
        {
            get
            {
                // The null check before the cast acts like GetValueOrDefault(). Without it, the
                // explicit cast of a null decimal? would throw InvalidOperationException.
                decimal rSP = _retailsaleprofit == null ? 0 : (decimal)_retailsaleprofit;
                decimal wSP = _wholesaleprofit == null ? 0 : (decimal)_wholesaleprofit;
                decimal tSP = _TransferSaleProfit == null ? 0 : (decimal)_TransferSaleProfit;
                // The return figure is added, not subtracted, so a return profit stored as
                // positive 15 raises the total by 15.
                decimal rETSP = ReturnSaleProfit == null ? 0 : (decimal)ReturnSaleProfit;
                return rSP + wSP + tSP + rETSP;
            }
        }

        /// <summary>
        /// Returns decimal? although every channel quantity is int?. Each part is widened to
        /// decimal before adding, so the sum cannot overflow int. Example: retail 3, wholesale 2,
        /// transfer null and return -1 give 4.
        /// </summary>
        public decimal? SaleQuantity
        {
            get
            {
                decimal rSQ = _retailsalequantity == null ? 0 : (decimal)_retailsalequantity;
                decimal wSQ = _wholesalequantity == null ? 0 : (decimal)_wholesalequantity;
                decimal tSQ = _TransferSaleQuantity == null ? 0 : (decimal)_TransferSaleQuantity;
                decimal rETSQ = ReturnSaleQuantity == null ? 0 : (decimal)ReturnSaleQuantity;
                return rSQ + wSQ + tSQ + rETSQ;
            }
        }

        /// <summary>
        /// Adds the four channel amounts the same way, so the result is 0 rather than null when
        /// nothing was filled. For example, retail 50.5 and wholesale 49.5 give 100.
        /// </summary>
        public decimal? SaleAmount
        {
            get
            {
                decimal rSA = _retailsaleamount == null ? 0 : (decimal)_retailsaleamount;
                decimal wSA = _wholesaleamount == null ? 0 : (decimal)_wholesaleamount;
                decimal tSA = _TransferSaleAmount == null ? 0 : (decimal)_TransferSaleAmount;
                decimal rETSA = ReturnSaleAmount == null ? 0 : (decimal)ReturnSaleAmount;
                return rSA + wSA + tSA + rETSA;
            }
        }

        ///<summary>
        ///销售退货数量
        ///</summary>
        public int? ReturnSaleQuantity { get; set; }

        ///<summary>
        ///销售退货金额
        ///</summary>
        public decimal? ReturnSaleAmount { get; set; }

        ///<summary>
        ///销售退货利润
        ///</summary>
        public decimal? ReturnSaleProfit { get; set; }
        #endregion
    }
}
