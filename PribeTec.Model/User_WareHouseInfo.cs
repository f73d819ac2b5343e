/*
 * Holds one user's rights on one warehouse. It has nullable flags for stock-in, stock-out and
 * search, and six flags that hide price and alert columns. On every read, the Permission getter
 * turns the flags into a semicolon-separated list of EnumWareHousePermission codes and also stores
 * that list in _permission. It extends FilterBase.
 */
using System;
namespace PribeTec.Model
{
    /// <summary> 
    /// 获所某用户对仓库权限获得的数据模型
    /// </summary>
    [Serializable]
    public class User_WareHouseInfo : FilterBase
    {
        #region Constructor
        public User_WareHouseInfo()
        {
        }
        #endregion

        #region Private Variables
        private long? _orgid;
        private string _whid;
        private string _permission;
        #endregion

        #region Public Properties
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        public string UserName { get; set; }

        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName { get; set; }

        /// <summary>
        /// 允许入库
        /// </summary>
        public bool? IsInStock { get; set; }

        /// <summary>
        /// 允许出库
        /// </summary>
        public bool? IsOutStock { get; set; }

        /// <summary>
        /// 允许查询
        /// </summary>
        public bool? IsSearch
        {
            get;
            set;
        }

        /// <summary>
        /// 隐藏成本价
        /// </summary>
        public bool? HiddenCostPrice { get; set; }

        /// <summary>
        /// 隐藏最近批次价
        /// </summary>
        public bool? HiddenLastPrice { get; set; }

        /// <summary>
        /// 隐藏采购价
        /// </summary>
        public bool? HiddenBuyPrice { get; set; }

        /// <summary>
        /// 隐藏低限警戒
        /// </summary>
        public bool? HiddenLowAlert { get; set; }

        /// <summary>
        /// 隐藏高限警戒
        /// </summary>
        public bool? HiddenHighAlert { get; set; }

        /// <summary>
        /// 隐藏批发价
        /// </summary>
        public bool? HiddenSalePrice { get; set; }

        /// <summary>
        /// 权限标志
        /// </summary>
        public String Permission
        {
            // Appends ';' plus the integer code of each flag that is true, then trims the
            // semicolons at the ends. The codes follow the order of the if chain below, not the
            // declaration order: cost, buy, last and sale price come before the low and high
            // alerts. Example: if only IsInStock and IsSearch are true, the code of 入库 and then
            // the code of 查询 are joined by one ';'. If no flag is true, the result is an empty
            // string.
            get
            {
                string Mask = string.Empty;
                // A null flag fails this test and counts as not granted, the same as false.
                if (IsInStock != null && IsInStock == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.入库;
                }
                if (IsOutStock != null && IsOutStock == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.出库;
                }
                if (IsSearch != null && IsSearch == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.查询;
                }
                if (HiddenCostPrice != null && HiddenCostPrice == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.隐藏成本价格;
                }
                if (HiddenBuyPrice != null && HiddenBuyPrice == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.隐藏进货参考价格;
                }
                if (HiddenLastPrice != null && HiddenLastPrice == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.隐藏上次进货价格;
                }
                if (HiddenSalePrice != null && HiddenSalePrice == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.隐藏销售参考价格;
                }
                if (HiddenLowAlert != null && HiddenLowAlert == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.隐藏最低警戒线;
                }
                if (HiddenHighAlert != null && HiddenHighAlert == true)
                {
                    Mask = Mask + ";" + (int)Enums.EnumWareHousePermission.隐藏最高警戒线;
                }

                // Every code is written with a leading ';', so trimming removes only the first
                // one. The result overwrites _permission, replacing any value given to the setter.
                _permission = Mask.Trim(";".ToCharArray());
                return _permission;
            }
            // The stored value is not read back: the next get rebuilds the string from the flags.
            // To change what Permission returns, set the flags.
            set { _permission = value; }
        }
        #endregion
    }
}
