/*
 * Describes one column to export: the field to read from query results, the heading to show for
 * it, and the data type it is handled as.
 */
using System;
using System.Data;

namespace PribeTec.Model
{
    /// <summary>
    /// 要导出的数据列
    /// </summary>
    [Serializable]
    public class ColumnMapping
    {
        /// <summary>
        /// 查询的字段名
        /// </summary>
        public string ColumnName
        {
            get;
            set;
        }

        /// <summary>
        /// 显示的列名
        /// </summary>
        public string Caption
        {
            get;
            set;
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        public DbType DataType
        {
            get
            {
                return _DataType;
            }
            set
            {
                _DataType = value;
            }
        }
        /// <summary>
        /// Defaults to DbType.String, so a mapping whose type is never set is treated as text.
        /// </summary>
        private DbType _DataType = DbType.String;
    }
}
