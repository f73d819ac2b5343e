/*
 * A report row carrying warehouse, product and handler fields with quantity, amount, cost, profit
 * and commission values. It derives two figures on read. PayableAmount is Amount minus PaiedAmount
 * minus ReduceAmount, and ReducedProfit is ProfitAmount minus ReduceAmount, each treating a null
 * input as zero.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class SalerReport : FilterBase
    {
        /// <summary>
        /// Defaults to 按总金额; the class itself does not read it, so any use of the calculation type
        /// lies with the code that sets it.
        /// </summary>
        private EnumCommissionCalType _CommissionCalType = EnumCommissionCalType.按总金额;
        public EnumCommissionCalType CommissionCalType
        {
            get { return _CommissionCalType; }
            set { _CommissionCalType = value; }
        }

        public string WHID { get; set; }
        public string WHName { get; set; }
        public long? OrgID { get; set; }
        public string ProID { get; set; }
        public string ProName { get; set; }
        public string ProType { get; set; }
        public string Brand { get; set; }
        public string ProUnit { get; set; }
        public string ProSpec { get; set; }
        public string Color { get; set; }
        public string Handler { get; set; }
        public int? Quantity { get; set; }
        public decimal? Amount { get; set; }
        public decimal? PaiedAmount { get; set; }
        public decimal? ReduceAmount { get; set; }
        public decimal? PaymentReduceAmount { get; set; }
        public decimal? ProfitAmount { get; set; }
        public decimal? CostAmount { get; set; }
        public decimal? PayableAmount
        {
            get
            {
                // Nulls count as 0, so Amount 100, PaiedAmount 30 and ReduceAmount null give 70.
                // The result is never null, and PaymentReduceAmount takes no part in it.
                decimal amount = this.Amount == null ? 0 : this.Amount.Value;
                decimal paiedAmount = this.PaiedAmount == null ? 0 : this.PaiedAmount.Value;
                decimal reduceAmount = this.ReduceAmount == null ? 0 : this.ReduceAmount.Value;
                return amount - paiedAmount - reduceAmount;
            }
        }
        public decimal? ReducedProfit
        {
            get
            {
                // Profit 40 with ReduceAmount 5 gives 35, and a null profit with ReduceAmount 5
                // gives -5.
                decimal profit = this.ProfitAmount == null ? 0 : this.ProfitAmount.Value;
                decimal reduceAmount = this.ReduceAmount == null ? 0 : this.ReduceAmount.Value;
                return profit - reduceAmount;
            }
        }
        public decimal? CommissionPercent { get; set; }

        private decimal? _CommissionAmount;
        /// <summary>
        /// 提成
        /// </summary>
        public decimal? CommissionAmount
        {
            get { return _CommissionAmount; }
            set { _CommissionAmount = value; }
        }

        private decimal? _Salary;
        /// <summary>
        /// 合计薪资
        /// </summary>
        public decimal? Salary
        {
            get { return _Salary; }
            set { _Salary = value; }
        }
    }
}
