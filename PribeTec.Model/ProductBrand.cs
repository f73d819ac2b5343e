/*
 * Holds a product brand for an organisation with a note, a default flag and audit fields, plus the
 * inherited FilterBase criteria. Brand, Note and IsDefault each have a Bak counterpart held in a
 * separate slot. Nothing in this class copies between a value and its Bak, so whoever fills the
 * object must set both sides.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class ProductBrand : FilterBase
    {

        #region 构造函数
        public ProductBrand()
        { }
        #endregion

        #region 属性
        private long? _orgid;
        public long? OrgID
        {
            get
            {
                return _orgid;
            }
            set
            {
                _orgid = value;
            }
        }


        private string _brand;
        public string Brand
        {
            get
            {
                return _brand;
            }
            set
            {
                _brand = value;
            }
        }

        /// <summary>
        /// BrandBak keeps its own value; changing Brand leaves it untouched, so the two differ
        /// after Brand is edited until BrandBak is assigned again.
        /// </summary>
        private string _brandBak;
        public string BrandBak
        {
            get
            {
                return _brandBak;
            }
            set
            {
                _brandBak = value;
            }
        }

        private string _note;
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }

        private string _noteBak;
        public string NoteBak
        {
            get
            {
                return _noteBak;
            }
            set
            {
                _noteBak = value;
            }
        }

        /// <summary>
        /// 是否默认
        /// </summary>
        public bool? IsDefault
        {
            // IsDefault and IsDefaultBak are nullable, so null is a third state apart from true
            // and false.
            get;
            set;
        }

        /// <summary>
        /// 备份的是否默认
        /// </summary>
        public bool? IsDefaultBak
        {
            get;
            set;
        }

        /// <summary>
        /// Creator, CreateTime, Modifier and ModifyTime are not filled automatically; they hold
        /// whatever is assigned.
        /// </summary>
        private string _creator;
        public string Creator
        {
            get
            {
                return _creator;
            }
            set
            {
                _creator = value;
            }
        }

        private DateTime? _createtime;
        public DateTime? CreateTime
        {
            get
            {
                return _createtime;
            }
            set
            {
                _createtime = value;
            }
        }

        private string _modifier;
        public string Modifier
        {
            get
            {
                return _modifier;
            }
            set
            {
                _modifier = value;
            }
        }

        private DateTime? _modifytime;
        public DateTime? ModifyTime
        {
            get
            {
                return _modifytime;
            }
            set
            {
                _modifytime = value;
            }
        }
        #endregion
    }
}
