// Stand-in for the chart control, which is not in this repository: plain classes that own the
// axes, series, points and views and hand them to the chart calculations.
using System;
using System.Collections.Generic;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts;
namespace ChartControl {
	public class Axis : IAxis, ILogarithmic {
		readonly AxisRange range;
		readonly AxisLabel label = new AxisLabel();
		readonly NumericOptions numericOptions = new NumericOptions();
		readonly bool isValueAxis;
		public Scale Scale { get; private set; }
		public ScaleTypeMap ScaleTypeMap { get; private set; }
		public IAxisRange Range { get { return range; } }
		public RangeData RangeData { get { return range.RangeData; } }
		public bool FixedRange { get; set; }
		public bool GridSpacingAuto { get; set; }
		public double GridSpacing { get; set; }
		public double GridSpacingFactor { get; set; }
		public int MinorCount { get; set; }
		public bool ScrollingEnabled { get; set; }
		public bool IsRadarAxis { get; set; }
		public bool IsValueAxis { get { return isValueAxis; } }
		public IAxisLabel Label { get { return label; } }
		public AxisLabel AxisLabel { get { return label; } }
		public NumericOptions NumericOptions { get { return numericOptions; } }
		public bool Logarithmic { get; set; }
		public double LogarithmicBase { get; set; }
		bool ILogarithmic.Enabled { get { return Logarithmic; } }
		double ILogarithmic.Base { get { return LogarithmicBase; } }
		public Axis(Scale scale, bool isValueAxis) {
			this.isValueAxis = isValueAxis;
			range = new AxisRange(this);
			Scale = scale;
			GridSpacingAuto = true;
			GridSpacing = 1;
			GridSpacingFactor = 50;
			MinorCount = 1;
			LogarithmicBase = 10;
			ScaleTypeMap = ScaleTypeMap.Create(this);
		}
		/// <summary>
		/// A new scale map of the list's scale, built from its series: from their values on a value
		/// axis, else from their arguments.
		/// </summary>
		public void UpdateMapsAndValueContainers(SeriesList seriesList) {
			Scale = seriesList.Scale;
			ScaleTypeMap = ScaleTypeMap.Create(this);
			ScaleTypeMap.Update(seriesList, isValueAxis);
			ScaleTypeMap.CompleteUpdate();
		}
		public void FillCustomGridData(AxisGridData gridData) {
		}
		public void FillCustomTextData(AxisGridData gridData, AxisTextData textData) {
		}
	}
	public class AxisLabel : IAxisLabel {
		public string BeginText { get; set; }
		public string EndText { get; set; }
		public bool Staggered { get; set; }
	}
	public class AxisRange : IAxisRange {
		readonly Axis axis;
		public RangeData RangeData { get; private set; }
		public RangeData ScrollingRangeData { get; private set; }
		public IRangeData Data { get { return RangeData; } }
		public IRangeData ScrollingData { get { return ScrollingRangeData; } }
		public AxisRange(Axis axis) {
			this.axis = axis;
			RangeData = new RangeData(axis);
			ScrollingRangeData = new RangeData(axis);
		}
		/// <summary>
		/// A value axis gets a twentieth of its span on each side; an argument axis gets the
		/// calculations' default of half a unit.
		/// </summary>
		public double CalcCorrection(ICollection<SeriesInfo> seriesInfo, double min, double max) {
			return axis.IsValueAxis ? (max - min) / 20 : 0;
		}
	}
	public class RangeData : IRangeData {
		public object MinValue { get; set; }
		public object MaxValue { get; set; }
		public double MinValueInternal { get; set; }
		public double MaxValueInternal { get; set; }
		public bool AlwaysShowZeroLevel { get; set; }
		public bool SideMarginsEnabled { get; set; }
		public AxisRangeLimits Limits { get; private set; }
		public RangeData(IAxis axis) {
			MinValueInternal = double.NaN;
			MaxValueInternal = double.NaN;
			Limits = new AxisRangeLimits(axis, this);
		}
	}
}
