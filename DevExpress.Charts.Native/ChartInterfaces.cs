using System;
using System.Collections.Generic;
using DevExpress.XtraCharts;
namespace DevExpress.Charts.Native {
	public enum Scale {
		Qualitative,
		Numerical,
		DateTime
	}
	#region Axis
	/// <summary>
	/// An axis of the chart control. The control implements it and hands it to the calculations.
	/// </summary>
	public interface IAxis {
		Scale Scale { get; }
		ScaleTypeMap ScaleTypeMap { get; }
		IAxisRange Range { get; }
		bool FixedRange { get; }
		bool GridSpacingAuto { get; }
		/// <summary>
		/// Written back by GridAndTextData when the spacing is automatic.
		/// </summary>
		double GridSpacing { get; set; }
		double GridSpacingFactor { get; }
		int MinorCount { get; }
		bool ScrollingEnabled { get; }
		bool IsRadarAxis { get; }
		bool IsValueAxis { get; }
		IAxisLabel Label { get; }
		NumericOptions NumericOptions { get; }
		/// <summary>
		/// Rebuilds the axis' scale map from the series, for the scale the list names.
		/// </summary>
		void UpdateMapsAndValueContainers(SeriesList seriesList);
		void FillCustomGridData(AxisGridData gridData);
		void FillCustomTextData(AxisGridData gridData, AxisTextData textData);
	}
	public interface IAxisLabel {
		string BeginText { get; }
		string EndText { get; }
		bool Staggered { get; }
	}
	public interface ILogarithmic {
		bool Enabled { get; }
		double Base { get; }
	}
	public interface IAxisRange {
		IRangeData Data { get; }
		IRangeData ScrollingData { get; }
		/// <summary>
		/// The side margin that the series need around min..max.
		/// </summary>
		double CalcCorrection(ICollection<SeriesInfo> seriesInfo, double min, double max);
	}
	/// <summary>
	/// The range the user set: native values, internal values (NaN when not set) and options.
	/// </summary>
	public interface IRangeData {
		object MinValue { get; }
		object MaxValue { get; }
		double MinValueInternal { get; }
		double MaxValueInternal { get; }
		bool AlwaysShowZeroLevel { get; }
		bool SideMarginsEnabled { get; }
		AxisRangeLimits Limits { get; }
	}
	public interface IRangeLimits {
		double Min { get; }
		double Max { get; }
	}
	public interface IAxisValueContainer {
		object GetAxisValue();
	}
	#endregion
	#region Series
	public interface ISeries {
		IList<ISeriesPoint> ActualPoints { get; }
		IView View { get; }
		bool IsPointsSorted { get; }
		bool ShouldSortPointsInfo { get; }
		ISeriesPoint CreateSeriesPoint(string argument, double internalArgument, double[] values);
	}
	public interface ISeriesPoint {
		string Argument { get; }
		/// <summary>
		/// Throws FormatException when the argument is not a number.
		/// </summary>
		double NumericalArgument { get; }
		/// <summary>
		/// Throws FormatException when the argument is not a date.
		/// </summary>
		DateTime DateTimeArgument { get; }
		double InternalArgument { get; set; }
		double[] Values { get; }
		double[] InternalValues { get; }
		double[] AnimatedValues { get; }
		bool IsEmpty { get; }
	}
	public interface ISeriesPointValuesAccessor {
		SeriesPointValues GetValues(SeriesInfo seriesInfo);
	}
	public interface IStackedAreaSeriesInteractionData {
	}
	public interface IStackedAreaSeriesInteractionDataStorage {
		IStackedAreaSeriesInteractionData Data { get; }
	}
	#endregion
	#region Views
	public interface IView {
		int PointDimension { get; }
		SeriesInteractionData CreateSeriesInteractionData();
	}
	public interface IXYView {
		IAxis AxisX { get; }
		IAxis AxisY { get; }
	}
	public interface ISimpleView {
		NormalizedValuesCalculator CreateNormalizedCalculator(IList<ISeriesPoint> points);
	}
	public interface IBubbleView {
		double MinSize { get; }
		double MaxSize { get; }
	}
	public interface IPieView {
		IExplodeFilter ExplodeFilter { get; }
	}
	public interface IExplodeFilter {
		bool CheckPoint(ISeriesPoint point);
	}
	#endregion
}
namespace DevExpress.XtraCharts {
	/// <summary>
	/// The number format of an axis' labels: a .NET numeric format string, "G" when empty.
	/// </summary>
	public class NumericOptions {
		public string Format { get; set; }
	}
}
