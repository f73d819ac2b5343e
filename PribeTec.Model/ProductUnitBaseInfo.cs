/*
 * Holds a product unit entry for an organisation: the unit text, a note, a default flag and audit
 * fields, plus the FilterBase criteria. ProUnit, Note and IsDefault are each paired with a Bak
 * counterpart. The class only stores values and never fills a Bak member from its current member
 * or the reverse.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class ProductUnitBaseInfo : FilterBase
    {

        #region 构造函数
        public ProductUnitBaseInfo()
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


        /// <summary>
        /// ProUnit has no default and is null on a new instance.
        /// </summary>
        private string _prounit;
        public string ProUnit
        {
            get
            {
                return _prounit;
            }
            set
            {
                _prounit = value;
            }
        }

        /// <summary>
        /// ProUnitBak is independent of ProUnit; after ProUnit is changed the two differ until
        /// ProUnitBak is assigned again.
        /// </summary>
        private string _prounitBak;
        public string ProUnitBak
        {
            get
            {
                return _prounitBak;
            }
            set
            {
                _prounitBak = value;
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

        /// <summary>
        /// NoteBak follows the same pattern as ProUnitBak, for Note.
        /// </summary>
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
            // IsDefault and IsDefaultBak are bool?, so each can be true, false or unset.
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
        /// Audit fields are plain slots; nothing here stamps the current user or time.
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
