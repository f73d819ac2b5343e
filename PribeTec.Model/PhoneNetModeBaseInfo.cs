/*
 * Holds a network-mode record for an organisation, along with a second copy of its mode, note and
 * default flag. The class only stores these pairs. Nothing copies a value into its backup or
 * compares the two, so callers must fill both halves themselves.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 登网模式信息，实体类型
    /// </summary>
    [Serializable]
    public class PhoneNetModeBaseInfo : FilterBase
    {
        public PhoneNetModeBaseInfo()
        { }
        #region Model

        private long? _orgid;
        private string _netmode;
        /// <summary>
        /// Separate from _netmode. It stays null until set and is not filled when NetMode changes.
        /// </summary>
        private string _NetModeBak;
        private string _note;
        private string _noteBak;
        private string _creator;
        /// <summary>
        /// The audit fields stay null until assigned; no timestamp is taken here.
        /// </summary>
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// 登网模式
        /// </summary>
        
        public string NetMode
        {
            set { _netmode = value; }
            get { return _netmode; }
        }
        /// <summary>
        /// 备份原登网模式
        /// </summary>
        public string NetModeBak
        {
            set { _NetModeBak = value; }
            get { return _NetModeBak; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        /// <summary>
        /// Backup counterpart of Note, set independently in the same way as NetModeBak.
        /// </summary>
        public string NoteBak
        {
            set { _noteBak = value; }
            get { return _noteBak; }
        }
        /// <summary>
        /// 是否默认模式
        /// </summary>
        public bool? IsDefault { get; set; }

        /// <summary>
        /// Nullable like IsDefault, so null means unset rather than false; it changes only when
        /// assigned directly.
        /// </summary>
        public bool? IsDefaultBak { get; set; }

        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }

        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }

        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
        #endregion Model
    }
}
