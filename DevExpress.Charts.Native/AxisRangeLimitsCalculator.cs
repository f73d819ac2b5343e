/*
 * Recomputes an axis's data and scrolling range limits from series values, unless the axis has a
 * fixed range. UpdateAxisRange resets the axis to default limits when there are no series and the
 * range is automatic. Otherwise it initializes both limit sets and calculates them from the
 * overall min and max found by CalculateAutoRange. It then widens the scrolling limits so they
 * enclose the data limits.
 */
namespace DevExpress.Charts.Native {
	using System;
	using System.Collections.Generic;
	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	public static class AxisRangeLimitsCalculator {
		/// <summary>
		/// Takes the lowest LowValue and highest HighValue over all series, skipping NaN; both stay
		/// NaN if no series supplies a number, e.g. lows 3, NaN, 1 give min 1.
		/// </summary>
		static void CalculateAutoRange(ICollection<SeriesInfo> seriesInfo, ISeriesPointValuesAccessor valuesAccessor, out double min, out double max) {
			min = double.NaN; max = double.NaN;
			foreach(SeriesInfo info in seriesInfo) {
				SeriesPointValues values = valuesAccessor.GetValues(info);
				if (!double.IsNaN(values.LowValue) && (double.IsNaN(min) || values.LowValue < min))
					min = values.LowValue;
				if (!double.IsNaN(values.HighValue) && (double.IsNaN(max) || values.HighValue > max))
					max = values.HighValue;
			}
		}
		static void ResetAxis(IAxis axis) {
			// Value maps are rebuilt from an empty numerical series list before both limit sets
			// return to default min/max.
			axis.UpdateMapsAndValueContainers(new SeriesList(Scale.Numerical, 0));
			axis.Range.Data.Limits.SetDefaultMinMaxValues();
			axis.Range.ScrollingData.Limits.SetDefaultMinMaxValues();
		}
		static void CalculateRanges(IAxis axis, ICollection<SeriesInfo> seriesInfo, ISeriesPointValuesAccessor valuesAccessor) {
			axis.Range.Data.Limits.Initialize();
			axis.Range.ScrollingData.Limits.Initialize();
			double min, max;
			CalculateAutoRange(seriesInfo, valuesAccessor, out min, out max);
			axis.Range.Data.Limits.Calculate(min, max, seriesInfo);
			axis.Range.ScrollingData.Limits.Calculate(min, max, seriesInfo);
			// Runs after both limit sets are calculated, so the scrolling limits are compared
			// against the final data limits.
			AdjustScrollingLimits(axis.Range);
		}
		public static void AdjustScrollingLimits(IAxisRange range) {
			AxisRangeLimits limits = range.Data.Limits;
			AxisRangeLimits scrollingLimits = range.ScrollingData.Limits;
			// Only widens: data [0,10] with scrolling [2,8] gives scrolling [0,10]; each numeric
			// limit is copied together with its native MinValue/MaxValue.
			if(scrollingLimits.Min > limits.Min) {
				scrollingLimits.Min = limits.Min;
				scrollingLimits.MinValue = limits.MinValue;
			}
			if(scrollingLimits.Max < limits.Max) {
				scrollingLimits.Max = limits.Max;
				scrollingLimits.MaxValue = limits.MaxValue;
			}
		}
		public static void UpdateAxisRange(IAxis axis, ICollection<SeriesInfo> seriesInfo, ISeriesPointValuesAccessor valuesAccessor) {
			if(!axis.FixedRange) {
				if(seriesInfo.Count == 0 && AxisRangeHelper.IsAutomatic(axis.Range.Data))
					ResetAxis(axis);
				else
					CalculateRanges(axis, seriesInfo, valuesAccessor);
			}
		}
	}
}
