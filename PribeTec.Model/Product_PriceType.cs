/*
 * Holds one sale price entry for an OrgID, a ProductID and a PriceType string. Besides the price
 * it carries a range mode, a range value, a commission and creator and modifier audit fields. The
 * only logic is in Commission, which rounds to two decimal places on read while the stored value
 * keeps its full precision.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class Product_PriceType:FilterBase
    {
        private long? _orgid;
        private string _productid;
        private string _pricetype;
        private decimal? _saleprice;
        /// <summary>
        /// PriceRangeMode is free text and PriceRangeValue a nullable decimal; neither is checked
        /// against SalePrice here.
        /// </summary>
        private string _pricerangemode;
        private decimal? _pricerangevalue;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;
        /// <summary>
        /// Declared without an access modifier, so it is private like the other fields; it is
        /// stored unrounded.
        /// </summary>
        decimal? _Commission;

        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        public string ProductID
        {
            get { return _productid; }
            set { _productid = value; }
        }
        public string PriceType
        {
            get { return _pricetype; }
            set { _pricetype = value; }
        }
        public decimal? SalePrice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }
        public string PriceRangeMode
        {
            get { return _pricerangemode; }
            set { _pricerangemode = value; }
        }
        public decimal? PriceRangeValue
        {
            get { return _pricerangevalue; }
            set { _pricerangevalue = value; }
        }
        /// <summary>
        /// 销售提成
        /// </summary>
        public decimal? Commission
        {
            get
            {
                // Null stays null. Otherwise banker's rounding applies, so 1.005 reads as 1.00 and
                // 1.015 as 1.02.
                if (!_Commission.HasValue) return _Commission;
                return Math.Round(_Commission.Value, 2);
            }
            set { _Commission = value; }
        }
        public string Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        public string Modifier
        {
            get { return _modifier; }
            set { _modifier = value; }
        }
        public DateTime? ModifyTime
        {
            get { return _modifytime; }
            set { _modifytime = value; }
        }
    }
}
