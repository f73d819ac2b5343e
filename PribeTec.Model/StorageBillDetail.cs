using System;

namespace PribeTec.Model
{
    /// <summary>
    /// One stock movement line. A row can carry InQuantity, OutQuantity or both, and nothing here
    /// makes one of them required.
    /// </summary>
    [Serializable]
    public class StorageBillDetail:FilterBase
    {
        /// <summary>
        ///  公司ID
        /// </summary>
        public long? OrgID { get; set; }
        /// <summary>
        ///  单据ID
        /// </summary>
        public long? BillID { get; set; }
        /// <summary>
        ///  单据类型
        /// </summary>
        public int? BillType { get; set; }
        /// <summary>
        ///  业务类型
        /// </summary>
        public int? BizType { get; set; }
        /// <summary>
        ///  单据日期
        /// </summary>
        public DateTime? BillDate { get; set; }
        /// <summary>
        ///  单据编码
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        ///  开单人
        /// </summary>
        public string BillMaker { get; set; }
        /// <summary>
        ///  经手人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        ///  备注说明
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Warehouse, product and other fields start null. OwnerEmployID and OwnerName start empty.
        /// </summary>
        private string _whid;
        /// <summary>
        ///  仓库ID
        /// </summary>
        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }

        private string _whname;
        /// <summary>
        ///  仓库名称
        /// </summary>
        public string WHName
        {
            set { _whname = value; }
            get { return _whname; }
        }
        /// <summary>
        /// 收支账户
        /// </summary>
        public string BankID { get; set; }
        /// <summary>
        ///  收支账户名称
        /// </summary>
        public string BankName { get; set; }

        private string _proid;
        /// <summary>
        ///  商品编号
        /// </summary>
        public string ProID
        {
            set { _proid = value; }
            get { return _proid; }
        }

        private string _proname;
        /// <summary>
        ///  商品名称
        /// </summary>
        public string ProName
        {
            set { _proname = value; }
            get { return _proname; }
        }

        private string _protype;
        /// <summary>
        ///  商品类别
        /// </summary>
        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }

        private string _brand;
        /// <summary>
        ///  品牌
        /// </summary>
        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }
        /// <summary>
        ///  规格
        /// </summary>
        public string ProSpec { get; set; }
        /// <summary>
        ///  颜色
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        ///  单位
        /// </summary>
        public string ProUnit { get; set; }
        /// <summary>
        ///  入库数量
        /// </summary>
        public int? InQuantity { get; set; }
        /// <summary>
        ///  出库数量
        /// </summary>
        public int? OutQuantity { get; set; }
        /// <summary>
        /// 唯一编码
        /// </summary>
        public string UniqueCode { get; set; }
        /// <summary>
        ///  客户编码
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        ///  客户名称
        /// </summary>
        public string ClientName { get; set; }

        private string _OwnerEmployID=string.Empty;
        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }

        private string _OwnerName=string.Empty;
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        /// <summary>
        /// Nothing is set here beyond the field defaults.
        /// </summary>
        public StorageBillDetail()
        { }
    }
}
