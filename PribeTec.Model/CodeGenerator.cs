/*
 * Holds, for each OrgID and integer BillType, a Prefix together with nullable MaxID, CurValue and
 * ProcessDate values. It has no logic of its own, so how these values become a code is decided by
 * whatever code reads and writes them.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class CodeGenerator : FilterBase
    {
        #region 私有变量
        private long _orgid;
        private int _billtype;
        private string _prefix;
        private long? _maxid;
        private long? _curvalue;
        /// <summary>
        /// Nullable, so a row with no processing date reads back as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _processdate;
        #endregion
        public CodeGenerator()
        { }

        public long OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }
        public int BillType
        {
            get { return _billtype; }
            set { _billtype = value; }
        }
        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }
        public long? MaxID
        {
            get { return _maxid; }
            set { _maxid = value; }
        }
        public long? CurValue
        {
            get { return _curvalue; }
            set { _curvalue = value; }
        }
        public DateTime? ProcessDate
        {
            get { return _processdate; }
            set { _processdate = value; }
        }
        
    }
}
