using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 机构编号实体类
    /// </summary>
    [Serializable]
    public class ClientCode : FilterBase
    {
         /// <summary>
        /// 编码
        /// </summary>
        public string Code { set; get; } 
    }
}
