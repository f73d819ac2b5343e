/*
 * Holds one system listing: a numeric type code, a name, a sale price and a description, each a
 * direct field wrapper.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 官网系统信息实体类
    /// </summary>
    [Serializable]
    public class WebSite_SystemInfo : FilterBase
    {
        #region Model

        /// <summary>
        /// A plain nullable int here, whereas AppVersionInfo uses EnumSystemType, so nothing
        /// converts between the two.
        /// </summary>
        private Nullable<int> _systemtype;
        /// <summary>
        /// 系统类型
        /// </summary>
        public Nullable<int> SystemType
        {
            set { _systemtype = value; }
            get { return _systemtype; }
        }

        private string _systemname;
        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName
        {
            set { _systemname = value; }
            get { return _systemname; }
        }

        /// <summary>
        /// Stored unrounded and unchecked for sign.
        /// </summary>
        private Nullable<decimal> _price;
        /// <summary>
        /// 销售价格
        /// </summary>
        public Nullable<decimal> Price
        {
            set { _price = value; }
            get { return _price; }
        }

        private string _note;
        /// <summary>
        /// 系统描述
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        #endregion Model
    }
}
