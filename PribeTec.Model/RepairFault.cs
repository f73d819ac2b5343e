/*
 * Stores one repair fault name for an organisation, together with its previous name and audit
 * fields; every member is a direct wrapper with no checks.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 维修故障实体类(RepairFault)
    /// </summary>
    [Serializable]
    public class RepairFault : FilterBase
    {
        #region Model

        private Nullable<long> _orgid;
        /// <summary>
        /// 机构ID
        /// </summary>
        public Nullable<long> OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        /// <summary>
        /// Overwritten on set, so the earlier value survives only if a caller copies it into
        /// FaultNameBak before the change.
        /// </summary>
        private string _faultname;
        /// <summary>
        /// 故障名称
        /// </summary>
        public string FaultName
        {
            set { _faultname = value; }
            get { return _faultname; }
        }

        /// <summary>
        /// 原始名称（用于修改）
        /// </summary>
        public string FaultNameBak { set; get; }

        /// <summary>
        /// The audit values are stored as given and never stamped automatically. The dates are
        /// nullable, so an unsaved record carries null rather than a default date.
        /// </summary>
        private string _creator;
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }

        private Nullable<DateTime> _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        private string _modifier;
        /// <summary>
        /// 修改人
        /// </summary>
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }

        private Nullable<DateTime> _modifytime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public Nullable<DateTime> ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
        #endregion Model
    }
}
