// Stand-in for the chart control, which is not in this repository: its views, each making the
// chart calculations' interaction data or normalized-values calculator for its kind.
using System;
using System.Collections.Generic;
using DevExpress.Charts.Native;
namespace ChartControl {
	public class XYView : IView, IXYView {
		public IAxis AxisX { get; private set; }
		public IAxis AxisY { get; private set; }
		public virtual int PointDimension { get { return 1; } }
		public XYView(IAxis axisX, IAxis axisY) {
			AxisX = axisX;
			AxisY = axisY;
		}
		public virtual SeriesInteractionData CreateSeriesInteractionData() {
			return new XYSeriesInteractionData(this);
		}
	}
	/// <summary>
	/// Points hold the value and the weight that sizes the bubble.
	/// </summary>
	public class BubbleView : XYView, IBubbleView {
		public double MinSize { get; set; }
		public double MaxSize { get; set; }
		public override int PointDimension { get { return 2; } }
		public BubbleView(IAxis axisX, IAxis axisY) : base(axisX, axisY) {
			MinSize = 0.3;
			MaxSize = 0.9;
		}
		public override SeriesInteractionData CreateSeriesInteractionData() {
			return new BubbleSeriesInteractionData(this);
		}
	}
	public class StackedView : XYView {
		public StackedView(IAxis axisX, IAxis axisY) : base(axisX, axisY) { }
		public override SeriesInteractionData CreateSeriesInteractionData() {
			return new StackedSeriesInteractionData(this);
		}
	}
	public class FullStackedView : XYView {
		public FullStackedView(IAxis axisX, IAxis axisY) : base(axisX, axisY) { }
		public override SeriesInteractionData CreateSeriesInteractionData() {
			return new FullStackedSeriesInteractionData(this);
		}
	}
	public class StackedAreaView : XYView {
		public StackedAreaView(IAxis axisX, IAxis axisY) : base(axisX, axisY) { }
		public override SeriesInteractionData CreateSeriesInteractionData() {
			return new StackedAreaSeriesInteractionData(this);
		}
	}
	public class FullStackedAreaView : XYView {
		public FullStackedAreaView(IAxis axisX, IAxis axisY) : base(axisX, axisY) { }
		public override SeriesInteractionData CreateSeriesInteractionData() {
			return new FullStackedAreaSeriesInteractionData(this);
		}
	}
	public class PieView : IView, ISimpleView, IPieView {
		public IExplodeFilter ExplodeFilter { get; set; }
		public int PointDimension { get { return 1; } }
		public SeriesInteractionData CreateSeriesInteractionData() {
			return new PieSeriesInteractionData();
		}
		public NormalizedValuesCalculator CreateNormalizedCalculator(IList<ISeriesPoint> points) {
			return new PieNormalizedValuesCalculator(points);
		}
	}
	/// <summary>
	/// Explodes the slices of the given arguments.
	/// </summary>
	public class ExplodeFilter : IExplodeFilter {
		readonly HashSet<string> arguments;
		public ExplodeFilter(params string[] arguments) {
			this.arguments = new HashSet<string>(arguments);
		}
		public bool CheckPoint(ISeriesPoint point) {
			return arguments.Contains(point.Argument);
		}
	}
	public class FunnelView : IView, ISimpleView {
		public int PointDimension { get { return 1; } }
		public SeriesInteractionData CreateSeriesInteractionData() {
			return new SeriesInteractionData();
		}
		public NormalizedValuesCalculator CreateNormalizedCalculator(IList<ISeriesPoint> points) {
			return new FunnelNormalizedValuesCalculator(points);
		}
	}
}
