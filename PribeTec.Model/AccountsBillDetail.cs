using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 账款单据详细实体类
    /// </summary>
    [Serializable]
    public class AccountsBillDetail : FilterBase
    {
        /// <summary>
        /// 机构
        /// </summary>
        public Nullable<long>OrgID { set; get; }
        /// <summary>
        ///  单据ID
        /// </summary>
        public Nullable<long>BillID { set; get; }
        /// <summary>
        ///  单据类型
        /// </summary>
        public Nullable<int>BillType { set; get; }
        /// <summary>
        ///  业务类型
        /// </summary>
        public Nullable<int>BizType { set; get; }
        /// <summary>
        ///  单据日期
        /// </summary>
        public Nullable<DateTime>BillDate { set; get; }
        /// <summary>
        ///  单据编码
        /// </summary>
        public string BillCode { set; get; }
        /// <summary>
        /// 往来单位
        /// </summary>
        public string ClientID { set; get; }
        /// <summary>
        ///  客户名
        /// </summary>
        public string ClientName { set; get; }
        /// <summary>
        ///  应收增加金额
        /// </summary>
        public Nullable<decimal> ReceivablesAdd { set; get; }
        /// <summary>
        ///  应收减少金额
        /// </summary>
        public Nullable<decimal> ReceivablesReduce { set; get; }
        /// <summary>
        ///  应付增加金额
        /// </summary>
        public Nullable<decimal> PayablesAdd { set; get; }
        /// <summary>
        ///  应付减少金额
        /// </summary>
        public Nullable<decimal> PayablesReduce { set; get; }
        /// <summary>
        ///  经手人
        /// </summary>
        public string Handler { set; get; }
        /// <summary>
        ///  制单人
        /// </summary>
        public string BillMaker { set; get; }
        /// <summary>
        ///  创建人
        /// </summary>
        public string Creator { set; get; }

        /// <summary>
        /// 归属员工
        /// </summary>
        public string OwnerEmployID { get; set; }

        /// <summary>
        /// 归属员工姓名
        /// </summary>
        public string OwnerName { get; set; }

    }
}
