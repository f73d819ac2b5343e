/*
 * Holds a per-user request counter record: the user and requesting user names, a system code, the
 * count, a note, a disabled flag and audit fields. Members are plain field wrappers with no logic.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 请求计数实体
    /// </summary>
    [Serializable]
    public class WebSite_RequestServerIP : FilterBase
    {
        /// <summary>
        /// The constructor does nothing, so every string starts null, the nullable dates and the
        /// flag start null, and RequestCount starts at 0.
        /// </summary>
        public WebSite_RequestServerIP()
        {
        }
        private string _username;
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }

        private string _systemcode;
        public string SystemCode
        {
            set { _systemcode = value; }
            get { return _systemcode; }
        }
        private string _requestusername;
        public string RequestUserName
        {
            set { _requestusername = value; }
            get { return _requestusername; }
        }
        /// <summary>
        /// A non-nullable int, so a fresh record reads 0, and a count of zero cannot be told apart
        /// from one never set.
        /// </summary>
        private int _requestcount;
        public int RequestCount
        {
            set { _requestcount = value; }
            get { return _requestcount; }
        }
        private string _note;
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        private Nullable<bool> _disabled;
        public Nullable<bool> Disabled
        {
            set { _disabled = value; }
            get { return _disabled; }
        }
        private string _creator;
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        private DateTime? _createtime;
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        private string _modifier;
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }
        private DateTime? _modifytime;
        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
    }
}
