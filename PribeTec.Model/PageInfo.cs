using System;
using System.Collections.Generic;

namespace PribeTec.Model
{
    /// <summary>
    /// One page of results plus the counts needed for paging; Items is null until assigned.
    /// </summary>
    [Serializable]
    public class PageInfo<T> where T: new()
    {
        /// <summary>
        /// 当前页
        /// </summary>
        public long CurrentPage { get; set; }
        /// <summary>
        /// 每页条数
        /// </summary>
        public long ItemsPerPage { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public long TotalPages { get; set; }
        /// <summary>
        /// 总条数
        /// </summary>
        public long TotalItems { get; set; }
        /// <summary>
        /// 数据集合
        /// </summary>
        public List<T> Items { get; set; }
    }
}
