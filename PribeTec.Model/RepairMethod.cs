/*
 * A serializable record holding one method name for an OrgID, with creator and modifier audit
 * fields.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class RepairMethod : FilterBase
    {
        private long? _orgid;
        private string _methodname;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;

        public long? OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        public string MethodName
        {
            get { return _methodname; }
            set { _methodname = value; }
        }
        /// <summary>
        /// A separate auto-property; nothing in this class copies MethodName into it, so it stays
        /// null until a caller sets it.
        /// </summary>
        public string MethodNameBak { get; set; }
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
