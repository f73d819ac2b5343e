/*
 * Carries the organization, user name, bill date and chosen EnumBalanceAction for a closing run,
 * as a serializable FilterBase data object with no logic of its own.
 */
using PribeTec.Model.Enums;
using System;
namespace PribeTec.Model
{
    /// <summary>
    /// 结账实体类
    /// </summary>
    [Serializable]
	public  class BalanceInfo:FilterBase
	{
        public BalanceInfo()
		{}
        public long? OrgID { get; set; }
        public string UserName { get; set; }
        public DateTime? BillDate { get; set; }
        public EnumBalanceAction BalanceAction { get; set; }
	}
}
