/*
 * Records a named set of imported data with who created and last changed it and when; it does not
 * derive from FilterBase, so it carries no query criteria.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class ImportDataInfo
    {
        /// <summary>
        /// 数据名称
        /// </summary>
        public string DataName
        {
            get;
            set;
        }

        public string Creator
        {
            get;
            set;
        }

        public DateTime? CreateTime
        {
            get;
            set;
        }

        public string Modifier
        {
            get;
            set;
        }

        public DateTime? ModifyTime
        {
            get;
            set;
        }
    }
}
