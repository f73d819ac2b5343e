using System;

namespace PribeTec.Model
{
    /// <summary>
    /// One row of a sales range report, also used as the filter for it. SaleRangeType chooses how
    /// rows are grouped.
    /// </summary>
    [Serializable]
    public  class SaleRangeReport:FilterBase
    {
        private long? _OrgID;
        /// <summary>
        /// 机构ID
        /// </summary>
        public long? OrgID
        {
            set { _OrgID = value; }
            get { return _OrgID; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WHID { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        private string _ProID = string.Empty;
        public string ProID
        {
            set { _ProID = value; }
            get { return _ProID; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProName { get; set; }
        /// <summary>
        /// 商品类型
        /// </summary>
        public string ProType { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string ProUnit { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string ProSpec { get; set; }

        public string Color { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 客户归属人
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }
        /// <summary>
        /// 归属人姓名
        /// </summary>
        private string _OwnerName = string.Empty;
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }
        /// <summary>
        /// 销售数量
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// 销售毛利
        /// </summary>
        public decimal? Profit { get; set; }
        public EnumSaleRangeType SaleRangeType
        {
            set { _SaleRangeType = value; }
            get { return _SaleRangeType; }
        }
        private EnumSaleRangeType _SaleRangeType;
    }
}
