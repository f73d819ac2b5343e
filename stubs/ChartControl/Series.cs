// Stand-in for the chart control, which is not in this repository: its series and points.
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Charts.Native;
namespace ChartControl {
	public class Series : ISeries {
		readonly List<ISeriesPoint> points;
		public IList<ISeriesPoint> ActualPoints { get { return points; } }
		public IView View { get; private set; }
		public bool IsPointsSorted { get; set; }
		public bool ShouldSortPointsInfo { get; set; }
		public Series(IView view, params SeriesPoint[] points) {
			View = view;
			this.points = new List<ISeriesPoint>(points);
		}
		public ISeriesPoint CreateSeriesPoint(string argument, double internalArgument, double[] values) {
			SeriesPoint point = new SeriesPoint(argument, values);
			point.InternalArgument = internalArgument;
			values.CopyTo(point.InternalValues, 0);
			return point;
		}
	}
	/// <summary>
	/// A point with its argument as text, read as a number or a date (invariant culture) when the
	/// axis asks for one.
	/// </summary>
	public class SeriesPoint : ISeriesPoint {
		public string Argument { get; private set; }
		public double NumericalArgument { get { return double.Parse(Argument, CultureInfo.InvariantCulture); } }
		public DateTime DateTimeArgument { get { return DateTime.Parse(Argument, CultureInfo.InvariantCulture); } }
		public double InternalArgument { get; set; }
		public double[] Values { get; private set; }
		public double[] InternalValues { get; private set; }
		/// <summary>
		/// With no animation the drawn values are the internal values.
		/// </summary>
		public double[] AnimatedValues { get { return InternalValues; } }
		public bool IsEmpty { get; set; }
		public SeriesPoint(string argument, params double[] values) {
			Argument = argument;
			Values = values;
			InternalValues = new double[values.Length];
		}
	}
}
