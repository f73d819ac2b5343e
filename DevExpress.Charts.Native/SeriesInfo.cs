using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Charts.Native {
	public class SeriesPointValues {
		readonly double lowValue;
		readonly double highValue;
		public double LowValue { get { return lowValue; } }
		public double HighValue { get { return highValue; } }
		public SeriesPointValues(double lowValue, double highValue) {
			this.lowValue = lowValue;
			this.highValue = highValue;
		}
		public SeriesPointValues(double value) : this(value, value) {
		}
	}
	public class SeriesPointInfo {
		readonly ISeriesPoint seriesPoint;
		readonly double argument;
		readonly double[] values;
		readonly SeriesPointValues minMaxValues;
		public ISeriesPoint SeriesPoint { get { return seriesPoint; } }
		public double Argument { get { return argument; } }
		/// <summary>
		/// The values to draw; null for an empty point.
		/// </summary>
		public double[] Values { get { return values; } }
		/// <summary>
		/// The lowest and highest value the point takes on the value axis; null for an empty point.
		/// </summary>
		public SeriesPointValues MinMaxValues { get { return minMaxValues; } }
		public SeriesPointInfo(ISeriesPoint seriesPoint, double argument) : this(seriesPoint, argument, null, null) {
		}
		public SeriesPointInfo(ISeriesPoint seriesPoint, double argument, double[] values, SeriesPointValues minMaxValues) {
			this.seriesPoint = seriesPoint;
			this.argument = argument;
			this.values = values;
			this.minMaxValues = minMaxValues;
		}
		/// <summary>
		/// A new list in argument order; points with the same argument keep their order.
		/// </summary>
		public static List<SeriesPointInfo> SortList(List<SeriesPointInfo> list) {
			return list.OrderBy(info => info.Argument).ToList();
		}
	}
	public class SeriesInfo {
		readonly ISeries series;
		readonly List<SeriesPointInfo> pointsInfo;
		readonly SeriesPointValues minMaxArguments;
		readonly SeriesPointValues minMaxValues;
		public ISeries Series { get { return series; } }
		public List<SeriesPointInfo> PointsInfo { get { return pointsInfo; } }
		/// <summary>
		/// The argument range of all points, empty ones included; NaN when there are no points.
		/// </summary>
		public SeriesPointValues MinMaxArguments { get { return minMaxArguments; } }
		/// <summary>
		/// The value range of the non-empty points; NaN when there are none.
		/// </summary>
		public SeriesPointValues MinMaxValues { get { return minMaxValues; } }
		public SeriesInfo(ISeries series, List<SeriesPointInfo> pointsInfo) {
			this.series = series;
			this.pointsInfo = pointsInfo;
			double minArgument = double.NaN, maxArgument = double.NaN, minValue = double.NaN, maxValue = double.NaN;
			foreach(SeriesPointInfo info in pointsInfo) {
				UpdateRange(info.Argument, info.Argument, ref minArgument, ref maxArgument);
				if(info.MinMaxValues != null)
					UpdateRange(info.MinMaxValues.LowValue, info.MinMaxValues.HighValue, ref minValue, ref maxValue);
			}
			minMaxArguments = new SeriesPointValues(minArgument, maxArgument);
			minMaxValues = new SeriesPointValues(minValue, maxValue);
		}
		static void UpdateRange(double low, double high, ref double min, ref double max) {
			if(double.IsNaN(min) || low < min)
				min = low;
			if(double.IsNaN(max) || high > max)
				max = high;
		}
	}
	public class SeriesInfoList : Dictionary<ISeries, SeriesInfo> {
	}
	/// <summary>
	/// The series that an axis' scale map is built from, with the scale they are read in.
	/// </summary>
	public class SeriesList : List<ISeries> {
		readonly Scale scale;
		public Scale Scale { get { return scale; } }
		public SeriesList(Scale scale, int capacity) : base(capacity) {
			this.scale = scale;
		}
	}
}
