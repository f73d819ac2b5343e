/*
 * Computes chart axis ranges and grid lines. GridSpacingCalculator picks a grid step from the
 * 1-2-3-5 series, and AxisGridData takes such a step plus the visible and scrolling limits and, in
 * its constructor, builds the major, out-of-range, scrollable, minor and interlaced grid values,
 * after first letting the axis supply custom values. AxisRangeHelper validates user-set minimum
 * and maximum values and converts property values to the axis scale. AxisRangeLimits resolves the
 * final internal and native limits from user settings and automatic extremes, padding them through
 * Correct. AxisCoordCalculator maps internal values to screen coordinates, and the two accessors
 * pick a series' argument or value extent.
 */
using System;
using System.Collections.Generic;
using DevExpress.Charts.Resources;
using System.Globalization;
using System.Diagnostics;
namespace DevExpress.Charts.Native {
	public class GridSpacingCalculator {
		/// <summary>
		/// Candidate steps within one decade; the searches below scale them by powers of ten.
		/// </summary>
		static readonly double[] multipliers = new double[] { 1, 2, 3, 5 };
		/// <summary>
		/// Returns the smallest value of the form 1, 2, 3 or 5 times a power of ten that is not
		/// below factor. For example, factor 4.2 returns 5, factor 7 returns 10, and factor 0.4
		/// returns 0.5.
		/// </summary>
		public static double Calculate(double axisRangeDelta, double screenDelta, double gridSpacingFactor) {
			Debug.Assert(axisRangeDelta > 0, "axisRangeDelta must be > 0");
			Debug.Assert(gridSpacingFactor > 0, "gridSpacingFactor must be > 0");
			// A non-positive screen size would make the division meaningless, so a step of 1 is
			// returned.
			if (screenDelta <= 0)
				return 1.0;
			// Axis units covered by gridSpacingFactor screen units.
			double factor = gridSpacingFactor * axisRangeDelta / screenDelta;
			double lower, upper;
			// Above 1 the search climbs 1, 2, 3, 5, 10, 20, ... and stops at the first candidate
			// that is at least factor.
			if (factor > 1) {
				double factorMultiplier = 1;
				while (true) {
					for (int i = 0; i < multipliers.Length; i++) {
						upper = multipliers[i] * factorMultiplier;
						if (factor <= upper)
							return upper;
					}
					factorMultiplier *= 10;
				}
			}
			else {
				// At or below 1 the search descends 0.5, 0.3, 0.2, 0.1, 0.05, ... and returns the
				// previous candidate once factor exceeds the current one, so factor exactly 0.5
				// yields 0.5.
				upper = 1;
				double factorMultiplier = 0.1;
				while (true) {
					for (int i = multipliers.Length - 1; i >= 0; i--) {
						lower = multipliers[i] * factorMultiplier;
						if (factor > lower)
							return upper;
						upper = lower;
					}
					factorMultiplier /= 10;
				}
			}
		}
	}
}
namespace DevExpress.Charts.Native {
	using System.Collections.Generic;
	/// <summary>
	/// One interlaced band, bounded by two neighbouring entries of AxisGridData.TotalValues.
	/// </summary>
	public class InterlacedData {
		double near, far;
		public double Near { get { return near; } }
		public double Far { get { return far; } }
		public InterlacedData(double near, double far) {
			this.near = near;
			this.far = far;
		}
	}
	/// <summary>
	/// Builds grid values for one axis. TotalValues holds every accepted major value, including the
	/// first one outside each visible limit. Values holds only the majors inside the visible
	/// limits. InvisibleValues also holds majors lying in the scrolling range.
	/// </summary>
	public class AxisGridData {
		readonly List<double> values = new List<double>();
		readonly List<double> totalValues = new List<double>();
		readonly List<double> invisibleValues = new List<double>();
		readonly List<double> minorValues = new List<double>();
		readonly List<InterlacedData> interlacedData = new List<InterlacedData>();
		readonly IAxis axis;
		readonly double gridSpacing;
		readonly IRangeLimits limits;
		readonly IRangeLimits scrollingLimits;
		/// <summary>
		/// Tolerance for the limit comparisons; replaced by UpdateEpsilon before any value is
		/// added.
		/// </summary>
		double epsilon = Double.Epsilon;
		bool interlacedInverse = false;
		readonly int minorStep, minorCount;
		/// <summary>
		/// Only the first element is checked, because values prepended here arrive in order, so a
		/// duplicate can only match the head.
		/// </summary>
		static void AddUniqueValueToListAtBegin(double value, List<double> list) {
			if ((list.Count == 0) || (value != list[0]))
				list.Insert(0, value);
		}
		/// <summary>
		/// Linear scan with exact equality, so each addition costs O(n).
		/// </summary>
		static void AddUniqueValueToList(double value, List<double> list) {
			for (int i = 0; i < list.Count; i++)
				if (value == list[i])
					return;
			list.Add(value);
		}
		/// <summary>
		/// Infinite and NaN values are rejected; only AddValue applies this check.
		/// </summary>
		static bool CanAddValue(double value) {
			return !Double.IsPositiveInfinity(value) && !Double.IsNegativeInfinity(value) && !Double.IsNaN(value);	
		}
		public List<double> Values { get { return values; } }
		public List<double> TotalValues { get { return totalValues; }}
		public List<double> MinorValues { get { return minorValues; } }
		public List<double> InvisibleValues { get { return invisibleValues; } }
		public List<InterlacedData> InterlacedData { get { return interlacedData; } }
		public bool InterlacedInverse { get { return interlacedInverse; } }
		/// <summary>
		/// The order matters: epsilon and scrollingEnabled must be set before FillCustomGridData,
		/// because the axis may call AddValue on this instance. Automatic filling runs only when no
		/// custom values arrived. Minor values and bands need the sorted totalValues, and bands
		/// also need the parity flag set during filling.
		/// </summary>
		public AxisGridData(IAxis axis, IRangeLimits limits, IRangeLimits scrollingLimits, double gridSpacing) {
			this.axis = axis;
			this.gridSpacing = gridSpacing;
			this.limits = limits;
			this.scrollingLimits = scrollingLimits;
			// Number of equal intervals between two neighbouring majors, so MinorCount 4 gives 5
			// intervals.
			minorStep = axis.MinorCount + 1;
			minorCount = axis.MinorCount - 1;
			scrollingEnabled = axis.ScrollingEnabled;
			UpdateEpsilon();
			axis.FillCustomGridData(this);
			if (totalValues.Count == 0)
				FillAutomaticValues();
			else
				FinishCustomData();
			CalculateMinorValues();
			CalcInterlacedData();
		}
		void UpdateEpsilon() {
			// A relative tolerance: scrolling limits -500..2000 give 2e-9. If both limits are
			// zero, the smallest positive double is used instead.
			epsilon = Math.Max(Math.Abs(scrollingLimits.Min), Math.Abs(scrollingLimits.Max)) * 1e-12;
			if (epsilon == 0)
				epsilon = Double.Epsilon;
		}
		void AddValueAtBegin(double value) {
			AddUniqueValueToListAtBegin(value, totalValues);
			AddUniqueValueToListAtBegin(value, values);
			AddUniqueValueToListAtBegin(value, invisibleValues);
		}
		/// <summary>
		/// Radar axes get one extra major beyond the last value. They also get one before the first
		/// value when that value lies above the scrolling minimum. ValueWithinRange admits one
		/// spacing past limits.Max for radar axes, so the appended value reaches Values.
		/// </summary>
		void ExtendRange() {
			if (values.Count > 0) {
				double first = values[0], last = values[values.Count - 1];
				if (CompareUtils.FastCompareDoubles(first, scrollingLimits.Min, epsilon) > 0)
					AddValueAtBegin(first - gridSpacing);
				AddValue(last + gridSpacing);
			}
		}
		void FillAutomaticValues() {
			// The generator is chosen by the sign of the scrolling limits. Both limits zero takes
			// the negative branch.
			if (scrollingLimits.Min <= 0 && scrollingLimits.Max <= 0)
				FillValuesListNegative(gridSpacing);
			else if (scrollingLimits.Min >= 0 && scrollingLimits.Max >= 0)
				FillValuesListPositive(gridSpacing);
			else
				FillValuesList(gridSpacing);
			if (axis.IsRadarAxis)
				ExtendRange();
		}
		void FinishCustomData() {
			// Custom values can arrive in any order, so all three lists are sorted ascending.
			values.Sort(CompareUtils.FastCompareDoubles);
			totalValues.Sort(CompareUtils.FastCompareDoubles);
			invisibleValues.Sort(CompareUtils.FastCompareDoubles);
		}
		/// <summary>
		/// Splits each pair of neighbouring majors into minorStep equal parts and keeps the inner
		/// points that fall inside the visible limits. For example, majors 0 and 10 with MinorCount
		/// 4 give minors 2, 4, 6 and 8.
		/// </summary>
		void CalculateUniformMinorValues() {
			int valuesCount = totalValues.Count;
			double prevVal = totalValues[0];
			for (int i = 1; i < valuesCount; i++) {
				double currVal = totalValues[i];
				Debug.Assert(prevVal < currVal, "minVal must be less than maxVal");
				double step = (currVal - prevVal) / minorStep;
				for (int j = 1; j <= axis.MinorCount; j++) {
					double minorVal = prevVal + step * j;
					if (ValueWithinRange(minorVal))
						minorValues.Add(minorVal);
				}
				prevVal = currVal;
			}
		}
		/// <summary>
		/// Divides each interval evenly in native units, then maps the points forward. An interval
		/// gets minors only when both ends are negative or both are positive, so an interval that
		/// touches or crosses zero gets none.
		/// </summary>
		void CalculateLogarithmicMinorValues() {
			int valuesCount = totalValues.Count;
			double prevVal = totalValues[0], prevNativeVal = axis.ScaleTypeMap.Transformation.TransformBackward(prevVal);
			for (int i = 1; i < valuesCount; i++) {
				double currVal = totalValues[i], currNativeVal = axis.ScaleTypeMap.Transformation.TransformBackward(currVal);
				Debug.Assert(prevVal < currVal, "minVal must be less than maxVal");
				if (currVal < 0 || currVal > 0 && prevVal > 0) {
					double step = (currNativeVal - prevNativeVal) / minorStep;
					for (int j = 1; j <= axis.MinorCount; j++) {
						double minorVal = axis.ScaleTypeMap.Transformation.TransformForward(prevNativeVal + step * j);
						if (ValueWithinRange(minorVal))
							minorValues.Add(minorVal);
					}
				}
				prevVal = currVal;
				prevNativeVal = currNativeVal;
			}
		}
		void CalculateMinorValues() {
			if (axis.ScaleTypeMap.Transformation.IsIdentity)
				CalculateUniformMinorValues();
			else
				CalculateLogarithmicMinorValues();
		}
		void CalcInterlacedData() {
			// Pairs entries (0,1), (2,3), ... or, when the flag is set, (1,2), (3,4), ... With
			// five total values the result is two bands either way.
			for (int i = totalValues.Count - 1, startIndex = interlacedInverse ? 1 : 0; startIndex < i; startIndex += 2)
				interlacedData.Add(new InterlacedData(totalValues[startIndex], totalValues[startIndex + 1]));
		}
		void AddInvisibleValue(double value) {
			AddUniqueValueToList(value, invisibleValues);
		}
		/// <summary>
		/// Adds to all three lists without the finiteness or range checks. The fill loops use it
		/// for points known to lie strictly between the limits.
		/// </summary>
		void AddValueNonCheck(double value) {
			AddUniqueValueToList(value, totalValues);
			AddUniqueValueToList(value, values);
			AddUniqueValueToList(value, invisibleValues);
		}
		/// <summary>
		/// The negative generators produce values in descending order; this restores ascending
		/// order.
		/// </summary>
		void Reverse() {
			values.Reverse();
			totalValues.Reverse();
			invisibleValues.Reverse();
		}
		/// <summary>
		/// Set by the fill methods according to the parity of grid steps they walk, and read only
		/// by CalcInterlacedData.
		/// </summary>
		void InvertInterlaced() {
			interlacedInverse = !interlacedInverse;
		}
		/// <summary>
		/// Walks downward from start in grid steps. First it records hidden values above
		/// limits.Max, together with the last one above it. Then it adds every step down to the
		/// first at or below limits.Min, and finally adds hidden steps down to scrollingLimits.Min.
		/// With spacing 10, scrolling -45..-5 and limits -35..-15, TotalValues ends as -40, -30,
		/// -20, -10 and Values as -30, -20.
		/// </summary>
		void FillValuesListNegative(double gridSpacing, double start) {
			int i;
			double tempVal, prevVal = 0;
			for (i = 0; ; i++) {
				tempVal = start - gridSpacing * i;
				if (tempVal <= limits.Max) {
					// Keeps the step just above limits.Max in totalValues so bands and minor
					// values can reach the top edge.
					if (i > 0 && tempVal < limits.Max)
						AddValue(prevVal);
					AddValue(tempVal);
					break;
				}
				if (i > 0 || tempVal <= scrollingLimits.Max)
					AddInvisibleValue(tempVal);
				prevVal = tempVal;
			}
			for (; ; i++) {
				tempVal = start - gridSpacing * i;
				if (tempVal <= limits.Min) {
					// With a non-negative minimum the boundary step is skipped by advancing i, so
					// the next loop starts below it.
					if (limits.Min < 0)
						AddValue(tempVal);
					else
						i++;
					break;
				}
				AddValueNonCheck(tempVal);
			}
			// doInv counts the steps this loop takes, and an odd count flips the band parity.
			for (int doInv = 0; ; i++, doInv++) {
				tempVal = start - gridSpacing * i;
				if (tempVal >= scrollingLimits.Min)
					AddInvisibleValue(tempVal);
				if (tempVal <= scrollingLimits.Min) {
					if (doInv % 2 == 1)
						InvertInterlaced();
					break;
				}
			}
			Reverse();
		}
		/// <summary>
		/// Walks upward from start. First it stores the last step below limits.Min in totalValues,
		/// then every step up to the first at or above limits.Max, then hidden steps up to
		/// scrollingLimits.Max. The step equal to the first at-or-above-limits.Min value is added
		/// by the second loop.
		/// </summary>
		void FillValuesListPositive(double gridSpacing, double start) {
			double prevVal = start;
			int i = 1;
			double tempVal;
			for (; ; i++) {
				tempVal = start + gridSpacing * i;
				if (tempVal >= limits.Min) {
					// Together with the toggle below, this flips the flag exactly when the first
					// totalValues entry lies an odd number of steps from start.
					if (!(i % 2 == 0))
						InvertInterlaced();
					if (tempVal > limits.Min) {
						AddValue(prevVal);
						InvertInterlaced();
					}
					else
						if (i > 1 || prevVal >= scrollingLimits.Min)
							AddInvisibleValue(prevVal);
					break;
				}
				if (i > 1 || prevVal >= scrollingLimits.Min)
					AddInvisibleValue(prevVal);
				prevVal = tempVal;
			}
			for (; ; i++) {
				tempVal = start + gridSpacing * i;
				if (tempVal >= limits.Max) {
					if (limits.Max > 0)
						AddValue(tempVal);
					break;
				}
				AddValueNonCheck(tempVal);
			}
			for (; ; i++) {
				tempVal = start + gridSpacing * i;
				if (tempVal <= scrollingLimits.Max)
					AddInvisibleValue(tempVal);
				else
					break;
			}
		}
		void FillValuesListNegative(double gridSpacing) {
			// Starts at the multiple of gridSpacing at or just above scrollingLimits.Max; Max -25
			// with spacing 10 gives -20.
			FillValuesListNegative(gridSpacing, -Math.Floor(Math.Abs(scrollingLimits.Max) / gridSpacing) * gridSpacing);
		}
		void FillValuesListPositive(double gridSpacing) {
			// Starts at the multiple of gridSpacing at or just below scrollingLimits.Min; Min 25
			// with spacing 10 gives 20.
			FillValuesListPositive(gridSpacing, Math.Floor(scrollingLimits.Min / gridSpacing) * gridSpacing);
		}
		/// <summary>
		/// Scrolling range spans zero, so the negative and positive sides are generated separately
		/// from zero.
		/// </summary>
		void FillValuesList(double gridSpacing) {
			int i;
			double tempVal;
			// The visible range is non-negative, so below zero only hidden values are produced.
			// Zero itself becomes a major when it lies less than one spacing below limits.Min.
			if (limits.Min >= 0) {
				if (gridSpacing > limits.Min)
					AddValue(0);
				for (i = 0; ; i++) {
					tempVal = -i * gridSpacing;
					if (tempVal <= scrollingLimits.Min) {
						if (tempVal == scrollingLimits.Min)
							AddInvisibleValue(tempVal);
						if (i % 2 == 1)
							InvertInterlaced();
						break;
					}
					AddInvisibleValue(tempVal);
				}
				Reverse();
			}
			else
				FillValuesListNegative(gridSpacing, -gridSpacing);
			// Mirrors the branch above for a visible range at or below zero.
			if (limits.Max <= 0) {
				if (-gridSpacing < limits.Max)
					AddValue(0);
				for (i = 0; ; i++) {
					tempVal = i * gridSpacing;
					if (tempVal > scrollingLimits.Max)
						break;
					AddInvisibleValue(tempVal);
				}
			}
			else
				FillValuesListPositive(gridSpacing, 0);
		}
		/// <summary>
		/// Tolerant test against the scrolling limits.
		/// </summary>
		public bool ValueWithinFullRange(double value) {
			return CompareUtils.FastCompareDoubles(value, scrollingLimits.Min, epsilon) >= 0 &&
				   CompareUtils.FastCompareDoubles(value, scrollingLimits.Max, epsilon) <= 0;
		}
		/// <summary>
		/// Tolerant test against the visible limits; radar axes accept one extra spacing beyond
		/// Max.
		/// </summary>
		public bool ValueWithinRange(double value) {
			double rangeMax = axis.IsRadarAxis ? limits.Max + gridSpacing : limits.Max;
			return CompareUtils.FastCompareDoubles(value, limits.Min, epsilon) >= 0 &&
				  CompareUtils.FastCompareDoubles(value, rangeMax, epsilon) <= 0;
		}
		/// <summary>
		/// Entry point for custom values as well as automatic ones. Every finite value goes into
		/// totalValues. Values and invisibleValues receive it only inside the visible limits;
		/// invisibleValues also receives it inside the scrolling limits when scrolling is enabled.
		/// </summary>
		public void AddValue(double value) {
			if (CanAddValue(value)) {
				AddUniqueValueToList(value, totalValues);
				if (ValueWithinRange(value)) {
					AddUniqueValueToList(value, values);
					AddUniqueValueToList(value, invisibleValues);
				}
				else
					if (scrollingEnabled && ValueWithinFullRange(value))
						AddUniqueValueToList(value, invisibleValues);
			}
		}
		readonly bool scrollingEnabled;
	}
}
namespace DevExpress.Charts.Native {
	using System;
	using System.Collections.Generic;
	public static class AxisRangeHelper {
		/// <summary>
		/// Names of axis range properties; the min and max names are passed into the error messages
		/// below.
		/// </summary>
		public const string MinValuePropertyName = "MinValue",
							MaxValuePropertyName = "MaxValue",
							MinValueInternalPropertyName = "MinValueInternal",
							MaxValueInternalPropertyName = "MaxValueInternal",
							SideMarginsEnabledPropertyName = "SideMarginsEnabled",
							AlwaysShowZeroLevelPropertyName = "AlwaysShowZeroLevel";
		static void GenerateAxisRangeException() {
			throw new ArgumentException(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectAxisRange));
		}
		/// <summary>
		/// A null user value falls back to its internal double. Equal limits are rejected as well
		/// as reversed ones.
		/// </summary>
		static void CheckNumericalMinMaxValues(object minValue, object maxValue, double minValueInternal, double maxValueInternal) {
			double min = minValue == null ? minValueInternal : Convert.ToDouble(minValue);
			double max = maxValue == null ? maxValueInternal : Convert.ToDouble(maxValue);
			if (min >= max)
				GenerateAxisRangeException();
		}
		/// <summary>
		/// Used when there is no scale map. Nothing is checked if either value is null. Strings are
		/// only checked for matching type, DateTimes must also be strictly ordered, and anything
		/// else is compared numerically.
		/// </summary>
		static void CheckAbstractMinMaxValues(object minValue, object maxValue, double minValueInternal, double maxValueInternal) {
			if (minValue == null || maxValue == null)
				return;
			if (minValue is string) {
				if (!(maxValue is string))
					throw new ArgumentException(ChartStringResourceProvider.GetString(CommonChartStringId.MsgMinMaxDifferentTypes));
			}
			else
				if (minValue is DateTime) {
					if (!(maxValue is DateTime))
						throw new ArgumentException(ChartStringResourceProvider.GetString(CommonChartStringId.MsgMinMaxDifferentTypes));
					if (DateTime.Compare((DateTime)minValue, (DateTime)maxValue) >= 0)
						GenerateAxisRangeException();
				}
				else
					CheckNumericalMinMaxValues(minValue, maxValue, minValueInternal, maxValueInternal);
		}
		static void CheckMinMaxValues(IAxis axis, object minValue, object maxValue, double minValueInternal, double maxValueInternal) {
			bool usesInternalValues;
			switch (axis.Scale) {
				case Scale.Qualitative:
					usesInternalValues = true;
					if (minValue == null)
						minValue = minValueInternal;
					else {
						if (!(minValue is string))
							throw new ArgumentException(string.Format(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectPropertyValue), minValue, MinValuePropertyName));
						// A negative mapped value switches off the ordering check for this pair.
						minValueInternal = axis.ScaleTypeMap.NativeToFinal(minValue);
						if (minValueInternal < 0) 
							usesInternalValues = false;
					}
					if (maxValue == null)
						maxValue = maxValueInternal;
					else {
						if (!(maxValue is string))
							throw new ArgumentException(string.Format(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectPropertyValue), maxValue, MaxValuePropertyName));
						maxValueInternal = axis.ScaleTypeMap.NativeToFinal(maxValue);
						if (maxValueInternal < 0)
							usesInternalValues = false;
					}
					if (usesInternalValues && maxValueInternal <= minValueInternal)
						GenerateAxisRangeException();
					break;
				// Both values must be DateTime, and once mapped to internal doubles they must be
				// strictly ordered.
				case Scale.DateTime:
					if (minValue == null)
						minValue = minValueInternal;
					else {
						if (!(minValue is DateTime))
							throw new ArgumentException(string.Format(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectPropertyValue), minValue, MinValuePropertyName));						
						minValueInternal = axis.ScaleTypeMap.NativeToFinal(minValue);
					}
					if (maxValue == null)
						maxValue = maxValueInternal;
					else {
						if (!(maxValue is DateTime))
							throw new ArgumentException(string.Format(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectPropertyValue), maxValue, MaxValuePropertyName));
						maxValueInternal = axis.ScaleTypeMap.NativeToFinal(maxValue);
					}
					if (maxValueInternal <= minValueInternal)
						GenerateAxisRangeException();
					break;
				default:
					CheckNumericalMinMaxValues(minValue, maxValue, minValueInternal, maxValueInternal);
					break;
			}
		}
		public static object ConvertToNativeValue(IAxis axis, object value, string propertyName) {
			return ConvertToNativeValue(axis, value, propertyName, CultureInfo.CurrentCulture);
		}
		public static object ConvertToNativeValue(IAxis axis, object value, string propertyName, CultureInfo culture) {
			// Null and empty strings are reported through ChartsExceptionsHelper before any
			// conversion.
			if ((value == null) || (value is string) && ((string)value == string.Empty))
				ChartsExceptionsHelper.ThrowIncorrectPropertyValueException(value, propertyName);
			// Without an axis or scale map the value is returned unconverted.
			if (axis == null || axis.ScaleTypeMap == null)
				return value;
			object convertedValue = axis.ScaleTypeMap.ConvertValue(value, culture);
			// The converted value must also be accepted by the scale map's compatibility check.
			if (!axis.ScaleTypeMap.IsCompatible(convertedValue))
				ChartsExceptionsHelper.ThrowIncorrectPropertyValueException(value, propertyName);
			return convertedValue;
		}
		public static void CheckMinValue(object value) {
			if (value == null)
				throw new ArgumentException(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectAxisRangeMinValue));
		}
		public static void CheckMaxValue(object value) {
			if (value == null)
				throw new ArgumentException(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectAxisRangeMaxValue));
		}
		public static void CheckMinValueInternal(double value) {
			if (Double.IsNaN(value) || Double.IsInfinity(value))
				throw new ArgumentException(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectAxisRangeMinValueInternal));
		}
		public static void CheckMaxValueInternal(double value) {
			if (Double.IsNaN(value) || Double.IsInfinity(value))
				throw new ArgumentException(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectAxisRangeMaxValueInternal));
		}
		public static void CheckRange(IAxis axis, object minValue, object maxValue, double minValueInternal, double maxValueInternal) {
			if (axis == null || axis.ScaleTypeMap == null)
				CheckAbstractMinMaxValues(minValue, maxValue, minValueInternal, maxValueInternal);
			else
				CheckMinMaxValues(axis, minValue, maxValue, minValueInternal, maxValueInternal);
		}
		/// <summary>
		/// A range counts as automatic only when all four settings are unset: both user values null
		/// and both internal values NaN.
		/// </summary>
		public static bool IsAutomatic(IRangeData data) {
			return data.MinValue == null && data.MaxValue == null && Double.IsNaN(data.MinValueInternal) && Double.IsNaN(data.MaxValueInternal);
		}
		/// <summary>
		/// Midpoint used to position a point's range. If low and high have opposite signs, the
		/// midpoint of the point itself is returned. Otherwise the axis limits are clipped to the
		/// point's range, and NaN is returned when they do not overlap. For example, limits 0..100
		/// with low 20 and high 150 give 60.
		/// </summary>
		public static double CalculateCenterValue(IAxisRange range, SeriesPointValues values, bool useScrollingData) {
			double min, max;
			if (values.HighValue * values.LowValue < 0) {
				min = values.LowValue;
				max = values.HighValue;
			}
			else {
				if (useScrollingData) {
					min = range.ScrollingData.Limits.Min;
					max = range.ScrollingData.Limits.Max;
				}
				else {
					min = range.Data.Limits.Min;
					max = range.Data.Limits.Max;
				}
				if (values.HighValue > 0) {
					if (min > values.HighValue || max < values.LowValue)
						return Double.NaN;
					if (values.LowValue > min)
						min = values.LowValue;
					if (values.HighValue < max)
						max = values.HighValue;
				}
				else {
					// For a non-positive HighValue the roles swap: HighValue acts as the lower
					// bound and LowValue as the upper.
					if (max < values.HighValue || min > values.LowValue)
						return Double.NaN;
					if (values.HighValue > min)
						min = values.HighValue;
					if (values.LowValue < max)
						max = values.LowValue;
				}
			}
			return (min + max) / 2;
		}
	}
}
namespace DevExpress.Charts.Native {
	public static class AxisCoordCalculator {
		/// <summary>
		/// Linear map from internal value to screen offset. Limits 10..30, argument 15 and
		/// dimension 200 give 50. Results outside 0..dimension are not clamped.
		/// </summary>
		public static double GetCoord(IRangeLimits limits, double argument, double dimension) {
			return ((argument - limits.Min) / (limits.Max - limits.Min)) * dimension;
		}
		/// <summary>
		/// Clamps to 0..dimension. A NaN argument fails both comparisons and reaches GetCoord.
		/// </summary>
		public static double GetClampedCoord(IRangeLimits limits, double argument, double dimension) {
			if (Double.IsNegativeInfinity(argument) || argument < limits.Min)
				return 0;
			else
				if (Double.IsPositiveInfinity(argument) || argument > limits.Max)
					return dimension;
				else
					return GetCoord(limits, argument, dimension);
		}
	}
}
namespace DevExpress.Charts.Native {
	using System;
	using System.Collections.Generic;
	using DevExpress.Charts.Resources;
	/// <summary>
	/// Holds both representations of an axis range: native objects and internal doubles. The
	/// internal values start as NaN so the update methods can tell which ends still need resolving.
	/// </summary>
	public class AxisRangeLimits : IRangeLimits {
		readonly IAxis axis;
		readonly IRangeData data;
		object minValue;
		object maxValue;
		double min = double.NaN;
		double max = double.NaN;
		public object MinValue { get { return minValue; } set { minValue = value; } }
		public object MaxValue { get { return maxValue; } set { maxValue = value; } }
		public double Min { get { return min; } set { min = value; } }
		public double Max { get { return max; } set { max = value; } }
		public double Delta { get { return max - min; } }
		public AxisRangeLimits(IAxis axis, IRangeData data) {
			this.axis = axis;
			this.data = data;
		}
		/// <summary>
		/// Compares only the internal doubles; the native values are ignored.
		/// </summary>
		public bool Equals(AxisRangeLimits limits) {
			return min == limits.min && max == limits.max;
		}
		public void Assign(AxisRangeLimits limits) {
			minValue = limits.minValue;
			maxValue = limits.maxValue;
			min = limits.min;
			max = limits.max;
		}
		/// <summary>
		/// Ratio 0 gives Min and 1 gives Max; ratio 0.25 on 10..30 gives 15.
		/// </summary>
		public double GetInternalValue(double ratio) {
			return min + (max - min) * ratio;
		}
		/// <summary>
		/// Replaces the given pair with a span of this instance's Delta / 100 around their
		/// midpoint. With Delta 200 and the pair 40..60 the result is 49..51.
		/// </summary>
		public void Extend(ref double min, ref double max) {
			double center = (min + max) / 2;
			double addRange = Delta / 200;
			min = center - addRange;
			max = center + addRange;
		}
		/// <summary>
		/// Loads the user settings; Calculate relies on these fields being current.
		/// </summary>
		public void Initialize() {
			minValue = data.MinValue;
			maxValue = data.MaxValue;
			min = data.MinValueInternal;
			max = data.MaxValueInternal;
		}
		public void SetDefaultMinMaxValues() {
			minValue = 0d;
			maxValue = 1d;
			min = 0;
			max = 1;
		}
		/// <summary>
		/// Missing native dates are filled from the internal limits rounded inward, so they stay
		/// inside the range.
		/// </summary>
		public void UpdateMinMaxValuesForDateTimeScale() {
			if (axis.Scale == Scale.DateTime) {
				if (minValue == null)
					minValue = axis.ScaleTypeMap.FinalToNative(Math.Ceiling(min));
				if (maxValue == null)
					maxValue = axis.ScaleTypeMap.FinalToNative(Math.Floor(max));
			}
		}
		public void Calculate(double minAuto, double maxAuto, ICollection<SeriesInfo> seriesInfo) {
			if (AxisRangeHelper.IsAutomatic(data))
				SetMinMax(minAuto, maxAuto, seriesInfo);
			else
				UpdateMinMax(minAuto, maxAuto, seriesInfo);
		}
		/// <summary>
		/// For numerical value axes with the flag set, the range is stretched to include zero:
		/// 5..20 becomes 0..20.
		/// </summary>
		void ApplyAlwaysShowZeroLevel(ref double min, ref double max) {
			if (axis.IsValueAxis) {
				if (data.AlwaysShowZeroLevel)
					if (axis.Scale == Scale.Numerical) {
						if (min > 0)
							min = 0;
						if (max < 0)
							max = 0;
					}
			}
		}
		/// <summary>
		/// Pads the range when side margins are on or when the range is empty or inverted, except
		/// on radar axes. A value axis at 0..0 becomes 0..1. Otherwise the correction from
		/// CalcCorrection is applied, with 0.5 used when it returns 0. Non-identity transforms
		/// round positive minima down and negative maxima up instead of padding them. A value axis
		/// never pads across zero.
		/// </summary>
		void Correct(IRangeData data, ICollection<SeriesInfo> seriesInfo, ref double min, ref double max) {
			if ((data.SideMarginsEnabled || (max <= min)) && !axis.IsRadarAxis)
				if (axis.IsValueAxis && min == 0d && max == 0d) {
					max = 1;
				}
				else {
					ApplyAlwaysShowZeroLevel(ref min, ref max);
					double correct = axis.Range.CalcCorrection(seriesInfo, min, max);
					if (correct == 0d) correct = 0.5d;
					double minRange = (axis.ScaleTypeMap.Transformation.IsIdentity || min <= 0d) ? min - correct : Math.Floor(min);
					double maxRange = (axis.ScaleTypeMap.Transformation.IsIdentity || max >= 0d) ? max + correct : Math.Ceiling(max);
					if (axis.IsValueAxis) {
						if (min >= 0 && minRange < 0) minRange = 0;
						if (max <= 0 && maxRange > 0) maxRange = 0;
					}
					min = minRange;
					max = maxRange;
				}
			ApplyAlwaysShowZeroLevel(ref min, ref max);
			double minDelta = max - min, maxNum = Math.Max(Math.Abs(min), Math.Abs(max));
			// True when the span is too small to register next to the limits' magnitude, including
			// a zero span. The range is then widened by 0.00001 of |max|, but by no less than 0.5,
			// on each side; radar axes widen only upward, by twice that amount.
			if (maxNum + minDelta == maxNum) {
				double corr = 0.00001 * Math.Abs(max);
				if (corr < 0.5) corr = 0.5;
				if (axis.IsRadarAxis) max = max + corr * 2;
				else {
					max = max + corr;
					min = min - corr;
				}
			}
		}
		void SetEmptyInternalValues() {
			min = 0;
			max = 1d;
		}
		void SetEmptyQualitativeValues() {
			minValue = ChartStringResourceProvider.GetString(CommonChartStringId.DefaultMinValue);
			maxValue = ChartStringResourceProvider.GetString(CommonChartStringId.DefaultMaxValue);
		}
		/// <summary>
		/// Relies on SetEmptyInternalValues having set 0..1 first.
		/// </summary>
		void SetEmptyNonQualitativeValues() {
			minValue = axis.ScaleTypeMap.FinalToNative(min);
			maxValue = axis.ScaleTypeMap.FinalToNative(max);
		}
		void SetEmptyValues() {
			SetEmptyInternalValues();
			if (axis.Scale == Scale.Qualitative)
				SetEmptyQualitativeValues();
			else
				SetEmptyNonQualitativeValues();
		}
		void SetInternalMinMaxValues(double min, double max) {
			this.min = min;
			this.max = max;
			minValue = axis.ScaleTypeMap.FinalToNative(min);
			maxValue = axis.ScaleTypeMap.FinalToNative(max);
		}
		void SetQualitativeMinMaxValues(double min, double max) {
			// Internal limits are rounded inward to whole numbers. If both ends map to the same
			// native value, the default strings are shown instead.
			SetInternalMinMaxValues(Math.Ceiling(min), Math.Floor(max));
			if ((string)maxValue == (string)minValue) {
				minValue = ChartStringResourceProvider.GetString(CommonChartStringId.DefaultMinValue);
				maxValue = ChartStringResourceProvider.GetString(CommonChartStringId.DefaultMaxValue);
			}
		}
		void SetDateTimeMinMaxValues(double min, double max) {
			SetInternalMinMaxValues(min, max);
			// A non-increasing native date range is widened by one internal unit on each side.
			if ((DateTime)maxValue <= (DateTime)minValue) {
				this.min--;
				this.max++;
				minValue = axis.ScaleTypeMap.FinalToNative(this.min);
				maxValue = axis.ScaleTypeMap.FinalToNative(this.max);
			}
		}
		void SetNumericalMinMaxValues(double min, double max, ICollection<SeriesInfo> seriesInfo) {
			Correct(data, seriesInfo, ref min, ref max);
			SetInternalMinMaxValues(min, max);
		}
		/// <summary>
		/// Correct runs after the native values are set, so it changes only the internal limits
		/// here.
		/// </summary>
		void SetMinMaxValues(double min, double max, ICollection<SeriesInfo> seriesInfo) {
			if (axis.Scale == Scale.DateTime) SetDateTimeMinMaxValues(min, max);
			else SetQualitativeMinMaxValues(min, max);
			Correct(data, seriesInfo, ref this.min, ref this.max);
		}
		void SetMinMax(double minAuto, double maxAuto, ICollection<SeriesInfo> seriesInfo) {
			if (Double.IsNaN(minAuto) || Double.IsNaN(maxAuto))
				SetEmptyValues();
			else
				if (axis.Scale == Scale.Numerical)
					SetNumericalMinMaxValues(minAuto, maxAuto, seriesInfo);
				else
					SetMinMaxValues(minAuto, maxAuto, seriesInfo);
		}
		/// <summary>
		/// Runs only while an internal end is missing. Each end is taken from the user's native
		/// value, then from its internal value, then from the automatic one. Reversed ends are
		/// swapped, and equal ends are widened by 0.5, so 7 and 7 become 6.5..7.5.
		/// </summary>
		void UpdateNumericalMinMax(double minAuto, double maxAuto) {
			if (Double.IsNaN(min) || Double.IsNaN(max)) {
				double newMin;
				if (minValue == null)
					newMin = Double.IsNaN(min) ? minAuto : min;
				else
					newMin = Convert.ToDouble(minValue);
				double newMax;
				if (maxValue == null)
					newMax = Double.IsNaN(max) ? maxAuto : max;
				else
					newMax = Convert.ToDouble(maxValue);
				if (newMin > newMax) {
					double tmp = newMin;
					newMin = newMax;
					newMax = tmp;
				}
				else if (newMin == newMax) {
					newMin -= 0.5;
					newMax += 0.5;
				}
				min = axis.ScaleTypeMap.NativeToFinal(newMin);
				max = axis.ScaleTypeMap.NativeToFinal(newMax);
				// If mapping yields NaN, a one-unit range is built from the other end, or 0..1
				// when both ends are NaN.
				if (Double.IsNaN(min))
					if (Double.IsNaN(max)) {
						min = 0;
						max = 1;
					}
					else
						min = max - 1;
				else
					if (Double.IsNaN(max))
						max = min + 1;
			}
			if (minValue == null)
				minValue = axis.ScaleTypeMap.FinalToNative(min);
			if (maxValue == null)
				maxValue = axis.ScaleTypeMap.FinalToNative(max);
		}
		/// <summary>
		/// Missing internal ends come from the user's native value or the automatic value. On a
		/// qualitative scale a negative minimum becomes 0 and a negative maximum becomes at least
		/// 1. After Correct runs, only the ends that were missing are overwritten.
		/// </summary>
		void UpdateNonNumericalMinMax(double minAuto, double maxAuto, ICollection<SeriesInfo> seriesInfo) {
			if (Double.IsNaN(min) || Double.IsNaN(max)) {
				double newMin;
				if (Double.IsNaN(min)) {
					newMin = minValue == null ? minAuto : axis.ScaleTypeMap.NativeToFinal(minValue);
					if (newMin < 0 && axis.Scale == Scale.Qualitative)
						newMin = 0;
				}
				else
					newMin = min;
				double newMax;
				if (Double.IsNaN(max)) {
					newMax = maxValue == null ? maxAuto : axis.ScaleTypeMap.NativeToFinal(maxValue);
					if (newMax < 0 && axis.Scale == Scale.Qualitative)
						newMax = Math.Max(axis.ScaleTypeMap.Diapason, 1);
				}
				else
					newMax = max;
				Correct(data, seriesInfo, ref newMin, ref newMax);
				if (Double.IsNaN(min)) min = newMin;
				if (Double.IsNaN(max)) max = newMax;
			}
			UpdateMinMaxValuesForDateTimeScale();
		}
		void UpdateMinMax(double minAuto, double maxAuto, ICollection<SeriesInfo> seriesInfo) {
			if (axis.Scale == Scale.Numerical)
				UpdateNumericalMinMax(minAuto, maxAuto);
			else
				UpdateNonNumericalMinMax(minAuto, maxAuto, seriesInfo);
		}
	}
}
namespace DevExpress.Charts.Native {
	/// <summary>
	/// Supplies the argument extent of a series.
	/// </summary>
	public class MinMaxArgumentsAccessor : ISeriesPointValuesAccessor {
		public SeriesPointValues GetValues(SeriesInfo seriesInfo) {
			return seriesInfo.MinMaxArguments;
		}
	}
	/// <summary>
	/// Supplies the value extent of a series.
	/// </summary>
	public class MinMaxValuesAccessor : ISeriesPointValuesAccessor {
		public SeriesPointValues GetValues(SeriesInfo seriesInfo) {
			return seriesInfo.MinMaxValues;
		}
	}
}
