/*
 * Small helpers for the chart calculations. They compare doubles three ways, with or without a
 * tolerance, and give label text for a number under an axis' NumericOptions. They also throw an
 * ArgumentException whose message comes from a table of fixed English texts keyed by
 * CommonChartStringId. GetString is the only source of those texts, and
 * ThrowIncorrectPropertyValueException fills the {0} and {1} slots of one of them.
 */
using System;
using System.Globalization;
using DevExpress.Charts.Resources;
using DevExpress.XtraCharts;
namespace DevExpress.Charts.Native {
	public static class CompareUtils {
		/// <summary>
		/// There is no tolerance here. When either argument is NaN both tests fail, so the result
		/// is 0, the same as for equal numbers.
		/// </summary>
		public static int FastCompareDoubles(double x, double y) {
			return x < y ? -1 : (x > y ? 1 : 0);
		}
		/// <summary>
		/// Numbers that differ by no more than epsilon are equal.
		/// </summary>
		public static int FastCompareDoubles(double x, double y, double epsilon) {
			// Example: 1.0 and 1.05 with epsilon 0.1 give 0, and with epsilon 0.01 the exact
			// comparison gives -1. A NaN makes the difference NaN, the test fails, and the exact
			// comparison then gives 0.
			return Math.Abs(x - y) <= epsilon ? 0 : FastCompareDoubles(x, y);
		}
	}
	public static class NumericOptionsHelper {
		public static string GetValueText(double value, NumericOptions options) {
			// Null options and a null or empty format all fall back to "G". The text follows the
			// current culture, so its decimal separator is the one that culture uses.
			string format = options == null || string.IsNullOrEmpty(options.Format) ? "G" : options.Format;
			return value.ToString(format, CultureInfo.CurrentCulture);
		}
	}
	public static class ChartsExceptionsHelper {
		public static void ThrowIncorrectPropertyValueException(object value, string propertyName) {
			throw new ArgumentException(string.Format(ChartStringResourceProvider.GetString(CommonChartStringId.MsgIncorrectPropertyValue), value, propertyName));
		}
	}
}
namespace DevExpress.Charts.Resources {
	public enum CommonChartStringId {
		MsgIncorrectAxisRange,
		MsgMinMaxDifferentTypes,
		MsgIncorrectPropertyValue,
		MsgIncorrectAxisRangeMinValue,
		MsgIncorrectAxisRangeMaxValue,
		MsgIncorrectAxisRangeMinValueInternal,
		MsgIncorrectAxisRangeMaxValueInternal,
		DefaultMinValue,
		DefaultMaxValue
	}
	public static class ChartStringResourceProvider {
		/// <summary>
		/// An id with no case here, such as an int cast to the enum, gives an empty text.
		/// </summary>
		public static string GetString(CommonChartStringId id) {
			switch(id) {
				case CommonChartStringId.MsgIncorrectAxisRange:
					return "The axis range is incorrect: its maximum must be greater than its minimum.";
				case CommonChartStringId.MsgMinMaxDifferentTypes:
					return "The minimum and the maximum of the axis range must be of the same type.";
				case CommonChartStringId.MsgIncorrectPropertyValue:
					return "'{0}' is not a correct value for the {1} property.";
				case CommonChartStringId.MsgIncorrectAxisRangeMinValue:
					return "The minimum of the axis range must be set.";
				case CommonChartStringId.MsgIncorrectAxisRangeMaxValue:
					return "The maximum of the axis range must be set.";
				case CommonChartStringId.MsgIncorrectAxisRangeMinValueInternal:
					return "The internal minimum of the axis range must be a finite number.";
				case CommonChartStringId.MsgIncorrectAxisRangeMaxValueInternal:
					return "The internal maximum of the axis range must be a finite number.";
				case CommonChartStringId.DefaultMinValue:
					return "Minimum";
				case CommonChartStringId.DefaultMaxValue:
					return "Maximum";
				default:
					return string.Empty;
			}
		}
	}
}
// The chart files name these namespaces in using lines but use nothing from them; each holds
// one empty internal class so that it exists in the library.
namespace DevExpress.Data {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Utils {
	internal static class NamespaceMarker { }
}
namespace DevExpress.XtraCharts.Native {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Charts.Model {
	internal static class NamespaceMarker { }
}
