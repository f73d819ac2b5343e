/*
 * A serializable stock record keyed by OrgID and UniqueCode. It carries product details,
 * warehouse, client and owner fields, buy, sale and cost prices, a quantity and an optional list
 * of SNDetail entries. The AdjustStorageDetail constructor reads it to fill a detail line: it
 * copies the product fields and buy price, and it copies the cost price for only two business
 * types. Status starts as 在库 and QuantityOper as "=", so a new instance has both set before any
 * property is assigned.
 */
using System;
using PribeTec.Model.Enums;
using System.Collections.Generic;

namespace PribeTec.Model
{
    [Serializable]
    public class Storage_UniqueCode : FilterBase
    {
        #region 私有变量
        private long? _orgid;
        private string _uniquecode;
        private string _productid;
        private string _proname;
        private string _whid;
        private string _whname;
        private decimal? _costprice;
        private int? _quantity;
        private string _note;
        private string _clientName;
        private decimal? _BuyPrice;
        private decimal? _SalePrice;
        private bool? _hassn;
        /// <summary>
        /// Not initialised, so SNDetailList is null until it is assigned, unlike the lists in
        /// Payment.
        /// </summary>
        private List<SNDetail> snDetailList;
        private DateTime? _createtime;
        /// <summary>
        /// An enum default, so a new record reports 在库 even if Status is never set.
        /// </summary>
        private EnumUniqueCodeStatus _Status = EnumUniqueCodeStatus.在库;
        /// <summary>
        /// ClientID and the owner fields start empty while ClientName starts null, so a check for
        /// missing client data meets null in one and an empty string in the other.
        /// </summary>
        private string _clientid = string.Empty;
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;
        /// <summary>
        /// A string stored beside Quantity that defaults to "="; nothing in this class interprets
        /// it.
        /// </summary>
        private string _QuantityOper = "=";
        #endregion
        public Storage_UniqueCode()
        {
            
        }

        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        public string UniqueCode
        {
            get { return _uniquecode; }
            set { _uniquecode = value; }
        }
        public string ProductID
        {
            get { return _productid; }
            set { _productid = value; }
        }
        public string ProName
        {
            get { return _proname; }
            set { _proname = value; }
        }
        public string ProType { get; set; }
        public string Brand { get; set; }
        public string ProSpec { get; set; }
        public string ProUnit { get; set; }
        public string Color { get; set; }
        public EnumUniqueCodeStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public string ClientID
        {
            get { return _clientid; }
            set { _clientid = value; }
        }
        public string ClientName
        {
            get { return _clientName; }
            set { _clientName = value; }
        }
        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }
        public decimal? BuyPrice
        {
            get { return _BuyPrice; }
            set { _BuyPrice = value; }
        }
        public decimal? SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        public bool? HasSN
        {
            get { return _hassn; }
            set { _hassn = value; }
        }

        public List<SNDetail> SNDetailList
        {
            get { return snDetailList; }
            set { snDetailList = value; }
        }

       
        public string WHID
        {
            get { return _whid; }
            set { _whid = value; }
        }
        public string WHName
        {
            get { return _whname; }
            set { _whname = value; }
        }
        /// <summary>
        /// The AdjustStorageDetail constructor copies this only when the business type is 盘盈调整 or
        /// 盘亏调整. It copies BuyPrice whenever the record is non-null.
        /// </summary>
        public decimal? CostPrice
        {
            get { return _costprice; }
            set { _costprice = value; }
        }
        /// <summary>
        /// The AdjustStorageDetail constructor ignores this value and sets its own quantity to 1.
        /// </summary>
        public int? Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public string QuantityOper
        {
            get { return _QuantityOper; }
            set { _QuantityOper = value; }
        }
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
    }
}
