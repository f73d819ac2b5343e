/*
 * Holds one row of a buyer report and, through FilterBase, the criteria used to query it. Every
 * member is a plain slot except RemanentAmount, which is computed on each read. That value depends
 * on Amount, PaiedAmount and ReduceAmount, so setting any of them changes what RemanentAmount
 * returns.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class BuyerReport : FilterBase
    {
        public long? OrgID
        {
            get;
            set;
        }

        public string WHID
        {
            get;
            set;
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as string.Empty rather than null, unlike the other strings here, so a fresh
        /// instance never reads null for ProID unless null is assigned.
        /// </summary>
        private string _ProID = string.Empty;
        public string ProID
        {
            get
            {
                return _ProID;
            }
            set
            {
                _ProID = value;
            }
        }

        public string ProName
        {
            get;
            set;
        }

        public string ProType
        {
            get;
            set;
        }

        public string Brand
        {
            get;
            set;
        }

        public string ProUnit
        {
            get;
            set;
        }

        public string ProSpec
        {
            get;
            set;
        }

        public string Color
        {
            get;
            set;
        }

        public string Handler
        {
            get;
            set;
        }

        public int? Quantity
        {
            get;
            set;
        }

        public decimal? Amount
        {
            get;
            set;
        }

        public decimal? PaiedAmount
        {
            get;
            set;
        }

        public decimal? ReduceAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only and never stored; every read recomputes it, and the result is never null even
        /// though the type is nullable.
        /// </summary>
        public decimal? RemanentAmount
        {
            get
            {
                decimal paiedAmount;
                decimal reduceAmount;
                decimal amount;
                // A missing part counts as 0, so an unset Amount with PaiedAmount 20 and no
                // ReduceAmount gives -20.
                paiedAmount = this.PaiedAmount == null ? 0 : this.PaiedAmount.Value;
                reduceAmount = this.ReduceAmount == null ? 0 : this.ReduceAmount.Value;
                amount = this.Amount == null ? 0 : this.Amount.Value;
                // Example: Amount 100, PaiedAmount 30 and ReduceAmount 5 give 100 - (30 + 5) = 65;
                // payments above Amount give a negative result.
                return amount - (paiedAmount + reduceAmount);
            }
        }
    }
}
