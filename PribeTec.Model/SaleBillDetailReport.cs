/*
 * Represents one row of a sales-detail report, together with the filters that can select it. It
 * holds bill header data, warehouse, payment account, product attributes, quantity, cost and sale
 * figures, client and follow-up person. It extends FilterBase and holds values only. None of the
 * amounts is computed here, so cost, sale, commission and reduction figures must arrive already
 * calculated. Most members are nullable, and null means not supplied.
 */
using System;

namespace PribeTec.Model
{
     [Serializable]
    public class SaleBillDetailReport : FilterBase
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
        #endregion

        #region Public Properties
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// BillID, BillType and BizType are nullable, so a row or filter can leave them unset
        /// (null) instead of using 0.
        /// </summary>
        public long? BillID { get; set; }

        public int? BillType { get; set; }

        public int? BizType { get; set; }

        public DateTime? BillDate { get; set; }

        public string BillCode { get; set; }

        /// <summary>
        /// PayableAmount and PaidAmount are stored as given. No outstanding balance is derived from
        /// them here.
        /// </summary>
        public decimal? PayableAmount { get; set; }

        public decimal? PaidAmount { get; set; }

        public string Handler { get; set; }

        public string Note { get; set; }

        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName
        {
            set { _whname = value; }
            get { return _whname; }
        }

        public string BankID { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string BankName { get; set; }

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
        ///产品单位
        /// </summary>
        public string ProUnit { get; set; }

        /// <summary>
        /// Quantity is int? while prices and amounts are decimal?. SaleAmount is not computed from
        /// Quantity times SalePrice, so the two can disagree if they are filled inconsistently.
        /// </summary>
        public int? Quantity { get; set; }

        public decimal? CostPrice { get; set; }
        /// <summary>
        /// 成本金额-可能含增值税
        /// </summary>
        public decimal? CostAmount { get; set; }

        public decimal? SalePrice { get; set; }

        /// <summary>
        /// 唯一码
        /// </summary>
        public string UniqueCode { get; set; }

        public decimal? SaleAmount { get; set; }

        /// <summary>
        /// Commission and ReduceAmount are kept apart from SaleAmount. Neither is subtracted from
        /// it by this class.
        /// </summary>
        public decimal? Commission { get; set; }

        ///<summary>
        ///优惠金额
        ///</summary>
        public decimal? ReduceAmount { get; set; }

        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool? IsFree { get; set; }

        /// <summary>
        /// 往来单位
        /// </summary>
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

        /// <summary>
        /// 统计期末收款信息时使用:列出出库明细
        /// </summary>
        public bool? IsContainDetail { get; set; }

        /// <summary>
        /// 统计期末收款信息时使用:列出
        /// </summary>
        public bool? IsSumByBill_Prod { get; set; }
        /// <summary>
        /// Field initializers run before any constructor body, wherever they sit in the class. So
        /// OwnerEmployID and OwnerName read as empty strings on a new instance, even though these
        /// declarations come after the properties.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;
        #endregion
    }
}
