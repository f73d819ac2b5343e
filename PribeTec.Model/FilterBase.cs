/*
 * Base class for the model types here that also serve as query requests. It holds a row limit, raw
 * WHERE, ORDER BY and GROUP BY text, the caller's identity, allowed warehouse and user lists, and
 * three From/To time ranges. It only stores what it is given; nothing in it builds, checks or
 * combines these values. SerializableAttribute is not inherited, so each derived class carries its
 * own [Serializable] mark, and this base must stay serializable for derived instances to
 * serialize.
 */
using System;
using System.Collections.Generic;

namespace PribeTec.Model
{
    [Serializable]
    public class FilterBase
    {
        #region 属性

        /// <summary>
        /// Null by default; no default row limit is set in this class.
        /// </summary>
        public long? Top
        {
            get;
            set;
        }

        /// <summary>
        /// SQL查询语句中的限制条件[如where (productid='X10001')]
        /// </summary>
        public string Where
        {
            // Stored exactly as given; the clause text is not parsed or validated here.
            get;
            set;
        }

        /// <summary>
        /// SQL查询语句的排序条件[如order by productid]
        /// </summary>
        public string OrderBy
        {
            get;
            set;
        }

        /// <summary>
        /// SQL查询语句的分组条件[如group by orgid]
        /// </summary>
        public string GroupBy
        {
            get;
            set;
        }

        /// <summary>
        /// 客户识别码
        /// </summary>
        public string ClientCode
        {
            get;
            set;
        }

        /// <summary>
        /// 当前操作的用户名
        /// </summary>
        public string LoginUserName
        {
            get;
            set;
        }

        /// <summary>
        /// 有效仓库ID列表
        /// </summary>
        public List<string> ActiveWHIDList
        {
            // An auto-property with no initializer, so it is null until a list is assigned; code
            // reading it has to handle null as well as an empty list.
            get;
            set;
        }

        /// <summary>
        /// 用户能关联到的用户名列表
        /// </summary>
        public List<string> RelatedUserNameList
        {
            get;
            set;
        }

        /// <summary>
        /// 开单日期起
        /// </summary>
        private DateTime? _billdateFrom;
        /// <summary>
        /// 开单日期起
        /// </summary>
        public DateTime? BillDateFrom
        {
            // Each From/To pair is independent: either end may be null, and this class does not
            // check that From is not later than To.
            get
            {
                return _billdateFrom;
            }
            set
            {
                _billdateFrom = value;
            }
        }

        /// <summary>
        /// 开单日期止
        /// </summary>
        private DateTime? _billdateTo;
        /// <summary>
        /// 开单日期止
        /// </summary>
        public DateTime? BillDateTo
        {
            get
            {
                return _billdateTo;
            }
            set
            {
                _billdateTo = value;
            }
        }

        /// <summary>
        /// 创建时间起
        /// </summary>
        private DateTime? _createtimeFrom;
        /// <summary>
        /// 创建时间起
        /// </summary>
        public DateTime? CreateTimeFrom
        {
            get
            {
                return _createtimeFrom;
            }
            set
            {
                _createtimeFrom = value;
            }
        }

        /// <summary>
        /// 创建时间止
        /// </summary>
        private DateTime? _createtimeTo;
        /// <summary>
        /// 创建时间止
        /// </summary>
        public DateTime? CreateTimeTo
        {
            get
            {
                return _createtimeTo;
            }
            set
            {
                _createtimeTo = value;
            }
        }

        /// <summary>
        /// 修改时间起
        /// </summary>
        private DateTime? _modifytimeFrom;
        /// <summary>
        /// 修改时间起
        /// </summary>
        public DateTime? ModifyTimeFrom
        {
            get
            {
                return _modifytimeFrom;
            }
            set
            {
                _modifytimeFrom = value;
            }
        }

        /// <summary>
        /// 修改时间止
        /// </summary>
        private DateTime? _modifytimeTo;
        /// <summary>
        /// 修改时间止
        /// </summary>
        public DateTime? ModifyTimeTo
        {
            get
            {
                return _modifytimeTo;
            }
            set
            {
                _modifytimeTo = value;
            }
        }
        #endregion
    }
}
