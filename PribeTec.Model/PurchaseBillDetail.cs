/*
 * Holds one row of a purchase report at single-item level: bill identity and amounts, warehouse,
 * bank, product, owner and client columns, plus an IsContainDetail flag. Some properties use
 * explicit backing fields and others are auto-properties. All of them just store and return
 * values, without checks or derivation.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 采购报表,单品详细列表
    /// </summary>
    [Serializable]
    public class PurchaseBillDetail : FilterBase
    {
        public PurchaseBillDetail()
        { }
        #region Model

        /// <summary>
        /// Starts null like the other nullable columns; nothing here links OrgID to the bill or
        /// product fields.
        /// </summary>
        private long? _orgid;

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        public long? BillID { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int? BillType { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public int? BizType { get; set; }
        
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal? PayableAmount { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal? PaidAmount { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 备注
        /// </summary> 
        public string Note { get; set; }

        /// <summary>
        /// The warehouse fields use explicit backing fields that start null, unlike the owner
        /// strings further down, which start empty.
        /// </summary>
        private string _whid;

        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }

        private string _whname;

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName
        {
            set { _whname = value; }
            get { return _whname; }
        }

        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankID { get; set; }

        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// ProID, ProName, ProType and Brand are independent strings; setting the ID does not fill
        /// in the name or type.
        /// </summary>
        private string _proid;

        /// <summary>
        /// 产品系统编号
        /// </summary>
        public string ProID
        {
            // The setter stores null or any text exactly as given.
            set { _proid = value; }
            get { return _proid; }
        }

        private string _proname;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProName
        {
            set { _proname = value; }
            get { return _proname; }
        }

        private string _protype;

        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }

        /// <summary>
        /// Held in _brand; like the other product strings, it is null until set.
        /// </summary>
        private string _brand;

        /// <summary>
        /// 产品厂商
        /// </summary>
        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }

        /// <summary>
        /// Auto-properties with no default, so these read null until assigned.
        /// </summary>
        public string ProSpec { get; set; }

        public string Color { get; set; }

        public string ProUnit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// 成本价格
        /// </summary>
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// 销售价格
        /// </summary>
        public decimal? SalePrice { get; set; }

        /// <summary>
        /// 手机串号
        /// </summary>
        public string UniqueCode { get; set; }


        /// <summary>
        /// Starts as an empty string, so OwnerEmployID reads null only if null is assigned
        /// explicitly.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }

        /// <summary>
        /// Has the same default as the owner ID; this class does not keep the two consistent.
        /// </summary>
        private string _OwnerName = string.Empty;
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        /// <summary>
        /// 往来单位编号
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string ClientName { get; set; }


        #endregion Model

        /// <summary>
        /// 结果集中是否包含单据明细
        /// </summary>
        public bool? IsContainDetail { get; set; }


    }
}
