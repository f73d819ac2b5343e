/*
 * Records one registered client machine of an organisation: its serial, computer name, network
 * card address and IP, a disabled flag and audit fields, with the FilterBase criteria inherited.
 * Values are only stored. Nothing here checks their format.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class RegistedClientBaseInfo : FilterBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public RegistedClientBaseInfo()
        { }

        #region 属性
        /// <summary>
        /// Unlike OrgID in the other models, this one is a non-nullable long, so an unset id reads
        /// as 0 and cannot be told apart from an id of 0.
        /// </summary>
        private long _orgid;
        public long OrgID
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

        private string _accreditcode;
        /// 软件产品许可序列号
        public string AccreditCode
        {
            get
            {
                return _accreditcode;
            }
            set
            {
                _accreditcode = value;
            }
        }

        private string _computername;
        /// 计算机名称
        public string ComputerName
        {
            get
            {
                return _computername;
            }
            set
            {
                _computername = value;
            }
        }

        /// <summary>
        /// Kept as a plain string; the class does not normalise separators or case, so two
        /// spellings of the same address compare as different.
        /// </summary>
        private string _netcardcode;
        /// 网卡的物理地址(MAC)
        public string NetCardCode
        {
            get
            {
                return _netcardcode;
            }
            set
            {
                _netcardcode = value;
            }
        }

        private string _ip;
        /// 通信协议IP地址
        public string IP
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = value;
            }
        }

        /// <summary>
        /// Non-nullable bool, so a new instance starts with Disabled false and has no unset state.
        /// </summary>
        private bool _disabled;
        public bool Disabled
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

        /// <summary>
        /// CreateTime and ModifyTime stay nullable and are null until assigned.
        /// </summary>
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
