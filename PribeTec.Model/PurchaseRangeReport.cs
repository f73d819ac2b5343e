using System;
using System.Xml.Serialization;

namespace PribeTec.Model
{
    /// <summary>
    /// 采购范围报表实体
    /// </summary>
    [Serializable]
    public class PurchaseRangeReport : FilterBase
    {
        private Nullable<long> _OrgID;
        public Nullable<long> OrgID
        {
            set { _OrgID = value; }
            get { return _OrgID; }
        }

        /// <summary>
        /// The product ID starts as string.Empty, not null.
        /// </summary>
        private string _ProID = string.Empty;
        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProID {

             set { _ProID = value; }
             get { return _ProID; }
        }

        /// <summary>
        /// 供应商_采购范围类型
        /// </summary>
        private EnumPurchaseRangeType _PurchaseRangeType;
        /// <summary>
        /// This is a non-nullable enum, so when it is unset it holds the enum's default value.
        /// </summary>
        public EnumPurchaseRangeType PurchaseRangeType
        {
            set { _PurchaseRangeType = value; }
            get { return _PurchaseRangeType; }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WHID { set; get; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName { set; get; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProName { set; get; }

        /// <summary>
        /// 商品类型
        /// </summary>
        public string ProType { set; get; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { set; get; }

        /// <summary>
        /// 商品单位
        /// </summary>
        public string ProUnit { set; get; }

        /// <summary>
        /// 商品规格
        /// </summary>
        public string ProSpec { set; get; }

        /// <summary>
        ///商品颜色
        /// </summary>
        public string Color { set; get; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string ClientID { set; get; }

        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler { set; get; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string ClientName { set; get; }

        /// <summary>
        /// 归属员工
        /// </summary>
        public string OwnerEmployID
        {
            // Both owner backing fields are declared further down and start as string.Empty.
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }

        /// <summary>
        /// 归属员工姓名
        /// </summary>
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }

        private string _OwnerEmployID = string.Empty;

        private string _OwnerName = string.Empty;

        /// <summary>
        /// 采购数量
        /// </summary>
        public Nullable<int> Quantity { set; get; }

        /// <summary>
        /// 采购金额
        /// </summary>
        public Nullable<decimal> Amount { set; get; }
    }
}
