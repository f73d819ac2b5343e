/*
 * A serializable holder for two nullable timestamps, a machine code, a private and a public key
 * string, an Encrypt string and CPU and disk identifiers. It does no work itself and, unlike most
 * records here, does not derive from FilterBase.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class RegistInfo
    {
        private DateTime? _activeDate;
        public DateTime? ActiveDate
        {
            get { return _activeDate; }
            set { _activeDate = value; }
        }
        private DateTime? _firstRunTime;
        public DateTime? FirstRunTime
        {
            get { return _firstRunTime; }
            set { _firstRunTime = value; }
        }
        private string _systemcode;
        /// <summary>
        /// 机器码
        /// </summary>
        public string SystemCode
        {
            get { return _systemcode; }
            set { _systemcode = value; }
        }
        private string _privatekey;
        /// <summary>
        /// 私钥
        /// </summary>
        public string PrivateKey
        {
            get { return _privatekey; }
            set { _privatekey = value; }
        }
        /// <summary>
        /// The property is spelled PublickKey, and that is the name serializers and callers see.
        /// </summary>
        private string _publickkey;
        /// <summary>
        /// 公钥
        /// </summary>
        public string PublickKey
        {
            get { return _publickkey; }
            set { _publickkey = value; }
        }

        private string _Encrypt;
        public string Encrypt
        {
            get { return _Encrypt; }
            set { _Encrypt = value; }
        }
        /// <summary>
        /// CpuId and DiskId are auto-properties that default to null and are kept apart from
        /// SystemCode.
        /// </summary>
        public string CpuId { get; set; }
        public string DiskId { get; set; }
    }
}
