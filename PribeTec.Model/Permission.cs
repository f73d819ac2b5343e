/*
 * Describes what one user may do in one module for one organization. It holds eight action flags
 * (search, add, edit, delete, print, export, audit, unaudit), a free-form Permissions string and
 * descriptive module fields. It extends FilterBase and only stores values. The flags and
 * Permissions are independent, so neither is derived from the other.
 */
using System;
namespace PribeTec.Model
{
    [Serializable]
    public class Permission : FilterBase
    {
        #region Private Variables
        private long? _orgid;
        private string _username;
      
        private string _modulename;
        private string _permissions;
        /// <summary>
        /// The action flags are non-nullable bool, so a fresh instance grants no action: each
        /// starts false, unlike the nullable OrgID.
        /// </summary>
        private bool _Search;
        private bool _Add;
        private bool _Edit;
        private bool _Del;
        private bool _Print;
        private bool _Export;
        private bool _Audit;
        private bool _UnAudit;
        #endregion

        #region Public Properties

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }

        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }

        public string RuleName { get; set; }

        public string ModuleName
        {
            set { _modulename = value; }
            get { return _modulename; }
        }

        /// <summary>
        /// Starts as string.Empty, so ModuleCaption reads as empty rather than null on a new
        /// instance. The other strings start as null.
        /// </summary>
        private string _ModuleCaption = string.Empty;
        public string ModuleCaption { get { return _ModuleCaption; } set { _ModuleCaption = value; } }

        public string ModuleType { get; set; }

        public string Other { get; set; }

        /// <summary>
        /// Nullable, so null means no count was supplied rather than zero.
        /// </summary>
        public int? DetailCount { get; set; }
        public string Permissions
        {
            set { _permissions = value; }
            get { return _permissions; }
        }

        public bool Search
        {
            set { _Search = value; }
            get { return _Search; }
        }

        public bool Add
        {
            set { _Add = value; }
            get { return _Add; }
        }

        public bool Edit
        {
            set { _Edit = value; }
            get { return _Edit; }
        }

        public bool Del
        {
            set { _Del = value; }
            get { return _Del; }
        }

        public bool Print
        {
            set { _Print = value; }
            get { return _Print; }
        }

        public bool Export
        {
            set { _Export = value; }
            get { return _Export; }
        }

        public bool Audit
        {
            set { _Audit = value; }
            get { return _Audit; }
        }

        public bool UnAudit
        {
            set { _UnAudit = value; }
            get { return _UnAudit; }
        }
        #endregion
    }
}
