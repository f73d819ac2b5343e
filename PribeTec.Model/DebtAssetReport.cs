/*
 * Carries one line of a debt and asset report: an item label, amounts for the start of the period,
 * within it, at its end and current, a note and a sort position, plus the FilterBase criteria.
 * Values are only held. No amount is derived from another here.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class DebtAssetReport : FilterBase
    {
        #region 属性

        private long? _orgid;
        public long? OrgID
        {
            get
            {
                return _orgid;
            }
            set
            {
                _orgid = value;
            }
        }

        /// <summary>
        /// ItemName and Note start as string.Empty, so they read as empty rather than null until
        /// assigned.
        /// </summary>
        private string _ItemName = string.Empty;
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
            }
        }

        /// <summary>
        /// The four amounts start null, so an amount that was never filled can be told apart from a
        /// real 0.
        /// </summary>
        private decimal? _BeginPeriodAmount = null;
        public decimal? BeginPeriodAmount
        {
            get
            {
                return _BeginPeriodAmount;
            }
            set
            {
                _BeginPeriodAmount = value;
            }
        }

        private decimal? _InnerPeriodAmount = null;
        public decimal? InnerPeriodAmount
        {
            get
            {
                return _InnerPeriodAmount;
            }
            set
            {
                _InnerPeriodAmount = value;
            }
        }

        private decimal? _EndPeriodAmount = null;
        public decimal? EndPeriodAmount
        {
            get
            {
                return _EndPeriodAmount;
            }
            set
            {
                _EndPeriodAmount = value;
            }
        }

        private decimal? _CurrentAmount = null;
        public decimal? CurrentAmount
        {
            get
            {
                return _CurrentAmount;
            }
            set
            {
                _CurrentAmount = value;
            }
        }

        private string _Note = string.Empty;
        public string Note
        {
            get
            {
                return _Note;
            }
            set
            {
                _Note = value;
            }
        }

        /// <summary>
        /// Not nullable, so an unset SortOrderID reads as 0 and sorts together with any row given
        /// 0.
        /// </summary>
        private int _SortOrderID;
        public int SortOrderID
        {
            get
            {
                return _SortOrderID;
            }
            set
            {
                _SortOrderID = value;
            }
        }

        #endregion
    }
}
