/*
 * Holds the base record of a warehouse for an organisation: its id and name, contact person,
 * phone, address, note, default and batch-save flags, disabled flag and audit fields, with the
 * FilterBase criteria inherited. Every member is a plain slot whose starting value is null.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class WareHouseBaseInfo : FilterBase
    {

        #region 构造函数
        public WareHouseBaseInfo()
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
        /// WHID is a string id, unlike the long OrgID; it is not generated here and is null until
        /// set.
        /// </summary>
        private string _whid;
        public string WHID
        {
            get
            {
                return _whid;
            }
            set
            {
                _whid = value;
            }
        }

        /// <summary>
        /// WHName is held separately from WHID; nothing looks one up from the other.
        /// </summary>
        private string _whname;
        public string WHName
        {
            get
            {
                return _whname;
            }
            set
            {
                _whname = value;
            }
        }

        private string _linkman;
        public string LinkMan
        {
            get
            {
                return _linkman;
            }
            set
            {
                _linkman = value;
            }
        }

        /// <summary>
        /// Tel and Address are free text with no format check.
        /// </summary>
        private string _tel;
        public string Tel
        {
            get
            {
                return _tel;
            }
            set
            {
                _tel = value;
            }
        }

        private string _address;
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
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
        /// 是否默认值
        /// </summary>
        public bool? IsDefault
        {
            // IsDefault is nullable and set per instance; nothing in this class compares it with
            // other warehouses.
            get;
            set;
        }

        /// <summary>
        /// 是否批量保存[界面在自动生成单据号或流水号时，是否需要自动加1]
        /// </summary>
        public bool? IsBatchSave
        {
            // IsBatchSave is a nullable flag only; no numbering is done in this class, it just
            // carries the choice.
            get;
            set;
        }

        /// <summary>
        /// Nullable, so null is a state distinct from false.
        /// </summary>
        private bool? _disabled;
        public bool? Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
            }
        }

        /// <summary>
        /// Audit fields are not stamped automatically; they keep whatever value is assigned.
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
