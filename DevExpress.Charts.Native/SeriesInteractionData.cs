/*
 * Computes per-series point data for chart views whose series affect one another, such as
 * stacking, bubble sizing and pie explosion. InteractionSeriesContainer groups series by the
 * runtime type of their view and gives each group a SeriesInteractionData built by that view.
 * CalculateInteraction on a group runs three steps in order. First InitializeCalculation, then it
 * caches display points for every series, then it runs the per-series CalculateInteraction. Only
 * after that can CalculateSeriesInfo read those cached points and turn each one into a
 * SeriesPointInfo. Subclasses override the virtual hooks to transform values through axis scale
 * maps, stack values per argument, turn them into percentages or align stacked area series onto a
 * shared argument grid.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.Charts.Model;

#endregion

#pragma warning disable 1591
namespace DevExpress.Charts.Native {
	#region SeriesInteractionData

	/// <summary>
	/// Holds one group of series and the display points cached for each; the base hooks leave
	/// points untouched and pass raw internal values through.
	/// </summary>
	public class SeriesInteractionData : List<ISeries> {
		#region Fields
		/// <summary>
		/// Filled only by UpdateDisplayPoints; GetActualPoints indexes it directly, so asking for a
		/// series before CalculateInteraction, or for one not in the list, throws
		/// KeyNotFoundException.
		/// </summary>
		readonly Dictionary<ISeries, IList<ISeriesPoint>> displayPoints = new Dictionary<ISeries, IList<ISeriesPoint>>();
		#endregion

		#region Properties
		/// <summary>
		/// Base groups report false; StackedSeriesInteractionData overrides it to true.
		/// </summary>
		public virtual bool OneLevel { get { return false; } }
		#endregion

		#region Methods
		void UpdateDisplayPoints() {
			// Cleared first so a repeated calculation drops series that have left the list.
			displayPoints.Clear();
			foreach (ISeries currentSeries in this)
				displayPoints[currentSeries] = GetDisplayPoints(currentSeries);
		}		
		public IList<ISeriesPoint> GetActualPoints(ISeries series) {
			return displayPoints[series];
		}
		/// <summary>
		/// Order matters: subclasses set up state in InitializeCalculation that GetDisplayPoints
		/// relies on, and per-series CalculateInteraction overrides read the cached display points
		/// through GetActualPoints.
		/// </summary>
		public void CalculateInteraction() {
			InitializeCalculation();
			UpdateDisplayPoints();
			foreach (ISeries currentSeries in this)
				CalculateInteraction(currentSeries);
		}
		#region Protected
		/// <summary>
		/// Scans only the first PointDimension entries of values; for values {2, 7, 5} with
		/// dimension 3 the result is low 2, high 7. With dimension 0 low stays MaxValue and high
		/// stays MinValue.
		/// </summary>
		protected SeriesPointValues GetMinMaxValues(ISeries series, double[] values) {
			double min = double.MaxValue, max = double.MinValue;
			for (int i = 0, dimension = series.View.PointDimension; i < dimension; i++) {
				double value = values[i];
				if (value < min)
					min = value;
				if (value > max)
					max = value;
			}
			return new SeriesPointValues(min, max);
		}
		/// <summary>
		/// Requires CalculateInteraction to have run. Empty points keep only their argument, others
		/// also get values; the list is sorted only when the series asks for it.
		/// </summary>
		public SeriesInfo CalculateSeriesInfo(ISeries series) {
			IList<ISeriesPoint> actualPoints = GetActualPoints(series);
			List<SeriesPointInfo> pointsInfo = new List<SeriesPointInfo>(actualPoints.Count);
			foreach (ISeriesPoint point in actualPoints) {
				if (point.IsEmpty)
					pointsInfo.Add(CreateEmptySeriesPointInfo(point));
				else
					pointsInfo.Add(CreateSeriesPointInfo(series, point));
			}
			if (series.ShouldSortPointsInfo)
				pointsInfo = SeriesPointInfo.SortList(pointsInfo);
			return new SeriesInfo(series, pointsInfo);
		}
		#region Virtual
		protected virtual void InitializeCalculation() { }
		protected virtual void CalculateInteraction(ISeries series) { }
		/// <summary>
		/// Default display points are the series' own actual points; the stacked area groups
		/// replace them with points aligned to a shared argument grid.
		/// </summary>
		protected virtual IList<ISeriesPoint> GetDisplayPoints(ISeries series) {
			return series.ActualPoints;
		}
		protected virtual SeriesPointInfo CreateEmptySeriesPointInfo(ISeriesPoint point) {
			return new SeriesPointInfo(point, point.InternalArgument);
		}
		protected virtual SeriesPointInfo CreateSeriesPointInfo(ISeries series, ISeriesPoint point) {
			return new SeriesPointInfo(point, point.InternalArgument,
				point.AnimatedValues, GetMinMaxValues(series, point.InternalValues));
		}
		#endregion
		#endregion #Protected
		#endregion #Methods
	}
	#endregion SeriesInteractionData

	#region XYSeriesInteractionData
	
	/// <summary>
	/// Maps arguments and values through the scale transformations of the view's X and Y axes
	/// before they reach SeriesPointInfo.
	/// </summary>
	public class XYSeriesInteractionData : SeriesInteractionData {
		#region Fields
		readonly ScaleTypeMap argumentsMap;
		readonly ScaleTypeMap valuesMap;
		#endregion

		#region Properties
		public ScaleTypeMap ArgumentsMap { get { return argumentsMap; } }
		protected ScaleTypeMap ValuesMap { get { return valuesMap; } }
		#endregion

		#region Constructors
		/// <summary>
		/// Captures the axis scale maps used by every transform in this class and its subclasses.
		/// </summary>
		public XYSeriesInteractionData(IXYView view) {
			argumentsMap = view.AxisX.ScaleTypeMap;
			valuesMap = view.AxisY.ScaleTypeMap;
		}
		#endregion

		#region Methods
		protected override SeriesPointInfo CreateEmptySeriesPointInfo(ISeriesPoint point) {
			return new SeriesPointInfo(point,
				argumentsMap.Transformation.TransformForward(point.InternalArgument));
		}
		/// <summary>
		/// Animated values are transformed as a whole, while the min/max range comes from the
		/// transformed internal values.
		/// </summary>
		protected override SeriesPointInfo CreateSeriesPointInfo(ISeries series, ISeriesPoint point) {
			return new SeriesPointInfo(point,
				argumentsMap.Transformation.TransformForward(point.InternalArgument),
				valuesMap.Transformation.TransformForward(point.AnimatedValues),
				GetMinMaxValues(series, valuesMap.Transformation.TransformForward(point.InternalValues)));
		}
		/// <summary>
		/// Feeds every internal value of the point into the transformation; subclasses narrow or
		/// replace what is fed.
		/// </summary>
		public virtual void UpdateTransformationForValues(Transformation transformation,
			ISeries series, ISeriesPoint point) {
			transformation.Update(point.InternalValues);
		}
		#endregion
	}
	#endregion XYSeriesInteractionData

	#region BubbleSeriesInteractionData

	/// <summary>
	/// Sizes bubbles by scaling each point's weight between the view's minimum and maximum size,
	/// using the weight range of the point's own series.
	/// </summary>
	public class BubbleSeriesInteractionData : XYSeriesInteractionData {
		const double defaultMinWeight = 0.0;
		const double defaultMaxWeight = 1.0;

		#region static Methods
		/// <summary>
		/// The weight is the second entry of Values, not of InternalValues.
		/// </summary>
		static double GetPointWeight(ISeriesPoint point) {
			return point.Values[1];
		}
		/// <summary>
		/// Linear map from the weight range to the size range. With weights 1..5, sizes 0.2..1.0
		/// and weight 3: 0.8 * 2 / 4 + 0.2 = 0.6. When all weights are equal the range is empty and
		/// every bubble gets maxSize instead of dividing by zero.
		/// </summary>
		static double CalculateSize(double weight, SeriesPointValues minMaxWeight,
			double minSize, double maxSize) {
			return minMaxWeight.HighValue > minMaxWeight.LowValue
				? (maxSize - minSize) * (weight - minMaxWeight.LowValue) /
				(minMaxWeight.HighValue - minMaxWeight.LowValue) + minSize
				: maxSize;
		}
		#endregion

		#region Constructors
		public BubbleSeriesInteractionData(IXYView view) : base(view) { }
		#endregion

		#region Methods
		/// <summary>
		/// NaN marks that no non-empty point was seen yet; the first one seeds both bounds. A
		/// series with no non-empty points gets the default range 0..1.
		/// </summary>
		SeriesPointValues CalculateMinMaxWeight(ISeries series) {
			double min = double.NaN, max = double.NaN, weight;
			foreach (ISeriesPoint point in GetActualPoints(series)) {
				if (point.IsEmpty)
					continue;
				weight = GetPointWeight(point);
				if (double.IsNaN(min)) {
					min = weight;
					max = weight;
					continue;
				}
				min = Math.Min(min, weight);
				max = Math.Max(max, weight);
			}
			return double.IsNaN(min)
				? new SeriesPointValues(defaultMinWeight, defaultMaxWeight)
				: new SeriesPointValues(min, max);
		}
		/// <summary>
		/// Reads the range stored by CalculateInteraction; a missing series hits Debug.Fail in
		/// debug builds and falls back to 0..1.
		/// </summary>
		SeriesPointValues GetMinMaxWeight(ISeries series) {
			SeriesPointValues minMaxWeight;
			if (weightRepository.TryGetValue(series, out minMaxWeight))
				return minMaxWeight;
			else {
				Debug.Fail("Unknown series.");
				return new SeriesPointValues(defaultMinWeight, defaultMaxWeight);
			}
		}
		#region Overriden
		/// <summary>
		/// Stores the weight range once per series; a second call for the same series is reported
		/// in debug builds and keeps the first range.
		/// </summary>
		protected override void CalculateInteraction(ISeries series) {
			SeriesPointValues minMaxWeight;
			if (weightRepository.TryGetValue(series, out minMaxWeight))
				Debug.Fail("Duplicate CalculateInteraction for the same series.");
			else
				weightRepository.Add(series, CalculateMinMaxWeight(series));
		}
		/// <summary>
		/// Without an IBubbleView the point falls back to plain XY handling.
		/// </summary>
		protected override SeriesPointInfo CreateSeriesPointInfo(ISeries series, ISeriesPoint point) {
			IBubbleView bubbleView = series.View as IBubbleView;
			if (bubbleView == null) {
				Debug.Fail("IBubbleView is expected.");
				return base.CreateSeriesPointInfo(series, point);
			}
			// The value vector holds the transformed first animated value and the bubble size; the
			// range is a single transformed internal value.
			double argument = ArgumentsMap.Transformation.TransformForward(point.InternalArgument),
				value = ValuesMap.Transformation.TransformForward(point.AnimatedValues[0]),
				size = CalculateSize(GetPointWeight(point), GetMinMaxWeight(series), bubbleView.MinSize, bubbleView.MaxSize);
			return new SeriesPointInfo(point, argument,
				new double[] { value, size },
				new SeriesPointValues(ValuesMap.Transformation.TransformForward(point.InternalValues[0])));
		}
		/// <summary>
		/// Only the first internal value drives the axis range; the weight is left out.
		/// </summary>
		public override void UpdateTransformationForValues(Transformation transformation, ISeries series, ISeriesPoint point) {
			transformation.Update(new double[] { point.InternalValues[0] });
		}
		#endregion
		#endregion

		#region Fields
		/// <summary>
		/// Filled by CalculateInteraction and read by CreateSeriesPointInfo through
		/// GetMinMaxWeight.
		/// </summary>
		Dictionary<ISeries, SeriesPointValues> weightRepository = new Dictionary<ISeries, SeriesPointValues>();
		#endregion
	}
	#endregion BubbleSeriesInteractionData

	#region InteractionSeriesContainer

	/// <summary>
	/// Keyed by the runtime type of a series' view, so all series whose views share one type land
	/// in one interaction group.
	/// </summary>
	public class InteractionSeriesContainer : Dictionary<Type, SeriesInteractionData> {
		#region Constructors
		public InteractionSeriesContainer(IList<ISeries> series) {
			foreach (ISeries nextSeries in series)
				GetInteractionData(nextSeries.View).Add(nextSeries);
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// The first series seen for a view type decides the group, through that view's
		/// CreateSeriesInteractionData.
		/// </summary>
		SeriesInteractionData GetInteractionData(IView view) {
			Type key = view.GetType();
			SeriesInteractionData interactionData;
			if (!TryGetValue(key, out interactionData)) {
				interactionData = view.CreateSeriesInteractionData();
				Add(key, interactionData);
			}
			return interactionData;
		}
		/// <summary>
		/// Must run before CalculateSeriesInfo, which reads the display points cached here.
		/// </summary>
		public void CalculateSeriesInteraction() {
			foreach (SeriesInteractionData data in Values)
				data.CalculateInteraction();
		}
		public SeriesInteractionData FindInteractionData(ISeries series) {
			SeriesInteractionData interactionData;
			// Returns null when no group exists for the view type or the group does not hold this
			// series.
			return (TryGetValue(series.View.GetType(), out interactionData) && interactionData.Contains(series)) ? interactionData : null;
		}
		/// <summary>
		/// Collects one SeriesInfo per series across all groups.
		/// </summary>
		public SeriesInfoList CalculateSeriesInfo() {
			SeriesInfoList info = new SeriesInfoList();
			foreach (SeriesInteractionData data in Values)
				foreach (ISeries series in data)
					info[series] = data.CalculateSeriesInfo(series);
			return info;
		}
		#endregion
	}
	#endregion InteractionSeriesContainer

	#region PieSeriesInteractionData

	/// <summary>
	/// Adds an explode flag to each pie point's values.
	/// </summary>
	public class PieSeriesInteractionData : SeriesInteractionData {
		#region Constructors
		public PieSeriesInteractionData() { }
		#endregion
		#region Methods
		/// <summary>
		/// Returns 1 or 0 as a double so the flag can sit in the point's value vector; no filter
		/// means not exploded.
		/// </summary>
		double IsExploded(ISeriesPoint point, IExplodeFilter explodeFilter) {
			if (explodeFilter != null && explodeFilter.CheckPoint(point))
				return 1;
			return 0;
		}
		#region Overridden
		protected override SeriesPointInfo CreateSeriesPointInfo(ISeries series, ISeriesPoint point) {
			IPieView pieView = series.View as IPieView;
			if (pieView == null)
				return base.CreateSeriesPointInfo(series, point);
			// The value vector is {animated value, explode flag}; unlike the XY groups nothing is
			// transformed.
			double value = point.AnimatedValues[0], explode = IsExploded(point, pieView.ExplodeFilter);
			return new SeriesPointInfo(point,
				point.InternalArgument,
				new double[] { value, explode },
				GetMinMaxValues(series, point.InternalValues));
		}
		#endregion
		#endregion #Methods
	}
	#endregion PieSeriesInteractionData

	#region StackedAreaSeriesInteractionDataProvider
	/// <summary>
	/// Aligns every series of a stacked area group onto the union of all their arguments, so each
	/// series has a point at every argument and the stack has no gaps.
	/// </summary>
	public class StackedAreaSeriesInteractionDataProvider : IStackedAreaSeriesInteractionData {
		readonly List<ISeries> positiveSeries = new List<ISeries>();
		readonly List<ISeries> negativeSeries = new List<ISeries>();
		readonly StackedSeriesInteractionData interactionData;
		/// <summary>
		/// Union of arguments across the group, sorted by internal argument and carrying the
		/// argument text used to match points.
		/// </summary>
		readonly SortedList<double, string> arguments = new SortedList<double, string>();
		
		public List<ISeries> PositiveSeries { get { return positiveSeries; } }
		public List<ISeries> NegativeSeries { get { return negativeSeries; } }
		
		public StackedAreaSeriesInteractionDataProvider(StackedSeriesInteractionData interactionData) {
			this.interactionData = interactionData;
		}
		/// <summary>
		/// The first nonzero value decides the sign: first positive means positive, first negative
		/// means negative; all-zero or empty series count as positive. Each call also appends the
		/// series to the matching list.
		/// </summary>
		public bool IsNegative(ISeries series) {
			foreach (ISeriesPoint point in interactionData.GetActualPoints(series)) {
				if (point.InternalValues[0] > 0) {
					positiveSeries.Add(series);
					return false;
				}
				if (point.InternalValues[0] < 0) {
					negativeSeries.Add(series);
					return true;
				}
			}
			positiveSeries.Add(series);
			return false;
		}
		/// <summary>
		/// Must run before UpdateDisplayPoints, which sizes its result by this argument set. The
		/// first point seen for an internal argument supplies its text.
		/// </summary>
		public void Initialize() {
			foreach (ISeries series in interactionData) {
				foreach (ISeriesPoint seriesPoint in series.ActualPoints) {
					double argument = seriesPoint.InternalArgument;
					if (!arguments.ContainsKey(argument))
						arguments.Add(argument, seriesPoint.Argument);
				}
			}
		}
		public IList<double> GetEntireInternalArguments() {
			return interactionData.ArgumentsMap.Transformation.TransformForward(arguments.Keys);
		}
		/// <summary>
		/// With no collected arguments the series is returned as is. Otherwise the steps run in
		/// order: place matching points, pad the ends with zeros, interpolate interior gaps, then
		/// clear negatives from mixed-sign series.
		/// </summary>
		public IList<ISeriesPoint> UpdateDisplayPoints(ISeries series) {
			IList<string> arguments = this.arguments.Values;
			if (arguments.Count == 0)
				return series.ActualPoints;
			// Copied to an array so matched points can be nulled out without touching the series.
			ISeriesPoint[] sourcePoints = new ISeriesPoint[series.ActualPoints.Count];
			series.ActualPoints.CopyTo(sourcePoints, 0);
			ISeriesPoint[] resultingPoints = new ISeriesPoint[arguments.Count];
			SetExistingSeriesPoints(sourcePoints, resultingPoints);
			FillBoundEmptyPoints(series, resultingPoints);
			FillInteriorPoints(series, resultingPoints);
			AdjustPointsValues(series, resultingPoints);
			return resultingPoints;
		}
		/// <summary>
		/// Matches by argument text; a matched source point is nulled so it fills at most one slot,
		/// and a slot with no match stays null.
		/// </summary>
		void SetExistingSeriesPoints(ISeriesPoint[] sourcePoints, ISeriesPoint[] resultingPoints) {
			for (int j = 0; j < arguments.Values.Count; j++) {
				string argument = arguments.Values[j];
				int i = 0;
				while (i < sourcePoints.Length) {
					ISeriesPoint sourcePoint = sourcePoints[i];
					if (sourcePoint != null) {
						if (sourcePoint.Argument == argument) {
							resultingPoints[j] = sourcePoint;
							sourcePoints[i] = null;
							break;
						}
					}
					i++;
				}
			}
		}
		/// <summary>
		/// Leading nulls up to the first real point, and trailing nulls back to the last one,
		/// become zero-valued points; if every slot is null the first loop fills them all. After
		/// this the first and last slots are set, which FillInteriorPoints relies on.
		/// </summary>
		void FillBoundEmptyPoints(ISeries series, ISeriesPoint[] points) {
			int i = 0;
			for (; i < points.Length; i++) {
				if (points[i] != null) {
					break;
				} else
					points[i] = series.CreateSeriesPoint(arguments.Values[i], arguments.Keys[i], new double[] { 0.0 });
			}
			i = points.Length - 1;
			for (; i > 0; i--) {
				if (points[i] != null) return;
				else
					points[i] = series.CreateSeriesPoint(arguments.Values[i], arguments.Keys[i], new double[] { 0.0 });
			}
		}
		/// <summary>
		/// Each remaining gap has a filled left neighbour, since slots fill left to right and slot
		/// 0 is set, and a real point somewhere to its right. Linear interpolation by internal
		/// argument: left 1 → 10 and right 3 → 20 give 15 at argument 2.
		/// </summary>
		void FillInteriorPoints(ISeries series, ISeriesPoint[] points) {
			for (int i = 0; i < points.Length; i++)
				if (points[i] == null) {
					double leftBound = arguments.Keys[i - 1];
					double leftValue = points[i - 1].InternalValues[0];
					for (int j = i + 1; j < points.Length; j++)
						if (points[j] != null) {
							double rightBound = arguments.Keys[j];
							double rightValue = points[j].InternalValues[0];
							double value = leftValue + (rightValue - leftValue) * (arguments.Keys[i] - leftBound) / (rightBound - leftBound);
							points[i] = series.CreateSeriesPoint(arguments.Values[i], arguments.Keys[i], new double[] { value });
							break;
						}
				}
		}
		/// <summary>
		/// Once a series is found to hold both positive and negative values, every negative point
		/// is replaced by a zero point; a series of one sign is left unchanged.
		/// </summary>
		void AdjustPointsValues(ISeries series, ISeriesPoint[] points) {
			bool somePointsArePositive = false;
			bool somePointsAreNegative = false;
			foreach (ISeriesPoint seriesPoint in points) {
				if (seriesPoint.InternalValues[0] > 0)
					somePointsArePositive = true;
				else
					if (seriesPoint.InternalValues[0] < 0)
						somePointsAreNegative = true;
				if (somePointsArePositive && somePointsAreNegative) {
					for (int i = 0; i < points.Length; i++) {
						ISeriesPoint point = points[i];
						if (point.InternalValues[0] < 0)
							points[i] = series.CreateSeriesPoint(point.Argument, point.InternalArgument, new double[] { 0.0 });
					}
					return;
				}
			}
		}
	}
	#endregion StackedAreaSeriesInteractionDataProvider

	#region StackedSeriesInteractionData
	
	/// <summary>
	/// Stacks series values per argument: each point's range runs from the running total before it
	/// to the total after it, kept separately for positive and negative values.
	/// </summary>
	public class StackedSeriesInteractionData : XYSeriesInteractionData {
		#region  ValueSummary

		/// <summary>
		/// Running totals for one argument, shared by every series stacked there in list order.
		/// </summary>
		class ValueSummary {
			double positive = 0.0, negative = 0.0;
			double animatedPositive = 0.0, animatedNegative = 0.0;

			public void Update(double value, double animatedValue, bool isSeriesNegative,
				out SeriesPointValues values, out SeriesPointValues animatedValues) {
				double low, high, animatedLow, animatedHigh;
				// Negative values, and every value of a series flagged negative, go on the
				// negative stack. Example: A adds 3, then B adds 2, so A gets 0..3 and B gets
				// 3..5; a later -1 gets 0..-1.
				if (value < 0 || isSeriesNegative) {
					low = negative;
					negative += value;
					high = negative;
					animatedLow = animatedNegative;
					animatedNegative += animatedValue;
					animatedHigh = animatedNegative;
				} else {
					low = positive;
					positive += value;
					high = positive;
					animatedLow = animatedPositive;
					animatedPositive += animatedValue;
					animatedHigh = animatedPositive;
				}
				values = new SeriesPointValues(low, high);
				animatedValues = new SeriesPointValues(animatedLow, animatedHigh);
			}
			/// <summary>
			/// Top of the stack on the value's side; after the example above positive is 5, so B at
			/// 5 is the top.
			/// </summary>
			public double GetMaxValue(double value) {
				return value < 0 ? negative : positive;
			}
		}
		#endregion

		#region StackedSeriesPointValues

		class StackedSeriesPointValues {
			/// <summary>
			/// When one series has several points at the same argument, the ranges merge into the
			/// smallest low and the largest high.
			/// </summary>
			public static StackedSeriesPointValues CreateStackedSeriesPointValues(
				StackedSeriesPointValues present, SeriesPointValues finalValues, SeriesPointValues animatedValues) {
				if (present == null)
					return new StackedSeriesPointValues(finalValues, animatedValues);
				SeriesPointValues resultFinalValues = new SeriesPointValues(
					Math.Min(present.FinalValues.LowValue, finalValues.LowValue),
					Math.Max(present.FinalValues.HighValue, finalValues.HighValue)),
					resultAnimatedValues = new SeriesPointValues(
					Math.Min(present.AnimatedValues.LowValue, animatedValues.LowValue),
					Math.Max(present.AnimatedValues.HighValue, animatedValues.HighValue));
				return new StackedSeriesPointValues(resultFinalValues, resultAnimatedValues);
			}
			readonly SeriesPointValues finalValues;
			readonly SeriesPointValues animatedValues;

			public SeriesPointValues FinalValues { get { return finalValues; } }
			public SeriesPointValues AnimatedValues { get { return animatedValues; } }
			
			public StackedSeriesPointValues(SeriesPointValues finalValues, SeriesPointValues animatedValues) {
				this.finalValues = finalValues;
				this.animatedValues = animatedValues;
			}
			public StackedSeriesPointValues() : this(new SeriesPointValues(0, 0), new SeriesPointValues(0, 0)) { }
		}
		#endregion

		#region ValueCache

		class ValueCache : Dictionary<double, StackedSeriesPointValues> {
			public StackedSeriesPointValues GetValues(double argument) {
				return ContainsKey(argument)
					? this[argument]
					: new StackedSeriesPointValues();
			}
			/// <summary>
			/// Top of this series' range at the argument, or 0 when the series has no point there.
			/// </summary>
			public double GetActualValue(double argument) {
				return ContainsKey(argument) ? this[argument].FinalValues.HighValue : 0.0;
			}
			public void AddValues(double argument, SeriesPointValues finalValues, SeriesPointValues animatedValues) {
				StackedSeriesPointValues present = ContainsKey(argument) ? this[argument] : null;
				this[argument] = StackedSeriesPointValues.CreateStackedSeriesPointValues(present, finalValues, animatedValues);
			}
		}
		#endregion

		/// <summary>
		/// One set of running totals per internal argument across the group.
		/// </summary>
		Dictionary<double, ValueSummary> valueSummaryRepository = new Dictionary<double, ValueSummary>();
		/// <summary>
		/// Stacked ranges per series, keyed by internal argument.
		/// </summary>
		Dictionary<ISeries, ValueCache> valueCacheRepository = new Dictionary<ISeries, ValueCache>();

		public override bool OneLevel { get { return true; } }

		public StackedSeriesInteractionData(IXYView view) : base(view) { }

		ValueCache GetValueCache(ISeries series) {
			ValueCache cache;
			return valueCacheRepository.TryGetValue(series, out cache) ? cache : CreateAndAddEmptyCache(series);
		}
		ValueCache CreateAndAddEmptyCache(ISeries series) {
			ValueCache result = new ValueCache();
			valueCacheRepository.Add(series, result);
			return result;
		}
		ValueSummary GetValueSummary(double argument) {
			ValueSummary valueSummary;
			if (!valueSummaryRepository.TryGetValue(argument, out valueSummary)) {
				valueSummary = new ValueSummary();
				valueSummaryRepository.Add(argument, valueSummary);
			}
			return valueSummary;
		}
		
		/// <summary>
		/// Series are processed in list order, which fixes the stacking order. An empty series
		/// still gets an empty cache so later lookups find it; empty points take no part.
		/// </summary>
		protected override void CalculateInteraction(ISeries series) {
			IList<ISeriesPoint> seriesPoints = GetActualPoints(series);
			if (seriesPoints.Count == 0) {
				CreateAndAddEmptyCache(series);
				return;
			}
			bool seriesNegative = IsNegative(series);
			ValueCache storedData = GetValueCache(series);
			double argument;
			SeriesPointValues values, animatedValues;
			foreach (ISeriesPoint point in seriesPoints) {
				if (point.IsEmpty)
					continue;
				argument = point.InternalArgument;
				CalculateValues(argument, point.InternalValues[0], point.AnimatedValues[0],
					seriesNegative, out values, out animatedValues);
				storedData.AddValues(argument, values, animatedValues);
			}
		}
		protected override SeriesPointInfo CreateSeriesPointInfo(ISeries series, ISeriesPoint point) {
			// Reads the cache entry for this argument, which CalculateInteraction fills only for
			// non-empty points.
			StackedSeriesPointValues seriesPointValues = valueCacheRepository[series][point.InternalArgument];
			ValueSummary valueSummary = GetValueSummary(point.InternalArgument);
			double argument = ArgumentsMap.Transformation.TransformForward(point.InternalArgument),
				animatedLow = ValuesMap.Transformation.TransformForward(seriesPointValues.AnimatedValues.LowValue),
				animatedHigh = ValuesMap.Transformation.TransformForward(seriesPointValues.AnimatedValues.HighValue),
				maxValue = valueSummary.GetMaxValue(seriesPointValues.FinalValues.HighValue);
			// The flag is 1 only for the point whose range top equals a nonzero stack top on its
			// side: in the example B gets 1 and A gets 0.
			double isMaximum = maxValue == 0.0 || seriesPointValues.FinalValues.HighValue != maxValue ? 0.0 : 1.0;
			// The value vector holds the transformed animated low and high, the top flag and the
			// transformed stack top.
			return new SeriesPointInfo(point, argument, new double[] { 
				animatedLow, animatedHigh, isMaximum, ValuesMap.Transformation.TransformForward(maxValue) },
				new SeriesPointValues(ValuesMap.Transformation.TransformForward(seriesPointValues.FinalValues.HighValue)));
		}
		/// <summary>
		/// Base stacked groups treat every series as positive, so only the value's own sign picks
		/// the stack.
		/// </summary>
		protected virtual bool IsNegative(ISeries series) {
			return false;
		}
		protected virtual void CalculateValues(double argument, double value, double animatedValue,
			bool isSeriesNegative, out SeriesPointValues values, out SeriesPointValues animatedValues) {
			GetValueSummary(argument).Update(value, animatedValue, isSeriesNegative,
				out values, out animatedValues);
		}
		public override void UpdateTransformationForValues(Transformation transformation,
			ISeries series, ISeriesPoint point) {
			// Both ends of the stacked range drive the axis, so whole stacks fit within its
			// extent.
			SeriesPointValues seriesPointValues = valueCacheRepository[series][point.InternalArgument].FinalValues;
			transformation.Update(new double[] { seriesPointValues.LowValue, seriesPointValues.HighValue });
		}
	}
	#endregion StackedSeriesInteractionData

	#region StackedAreaSeriesInteractionData
	
	/// <summary>
	/// Stacked area variant: display points come from the provider's shared argument grid, and a
	/// series' sign comes from its first nonzero value.
	/// </summary>
	public class StackedAreaSeriesInteractionData : StackedSeriesInteractionData, IStackedAreaSeriesInteractionDataStorage {
		#region Fields
		readonly StackedAreaSeriesInteractionDataProvider dataProvider;
		#endregion

		#region Properties
		public IStackedAreaSeriesInteractionData Data { get { return dataProvider; } }
		#endregion #Properties

		#region Constructors
		public StackedAreaSeriesInteractionData(IXYView view) : base(view) {
			dataProvider = new StackedAreaSeriesInteractionDataProvider(this);
		}
		#endregion 

		#region Methods
		/// <summary>
		/// The argument union must exist before display points are built.
		/// </summary>
		protected override void InitializeCalculation() {
			dataProvider.Initialize();
			base.InitializeCalculation();
		}
		protected override IList<ISeriesPoint> GetDisplayPoints(ISeries series) {
			return dataProvider.UpdateDisplayPoints(series);
		}
		protected override bool IsNegative(ISeries series) {
			return dataProvider.IsNegative(series);
		}
		#endregion #Methods
	}
	#endregion StackedAreaSeriesInteractionData

	#region FullStackedSeriesInteractionData
	
	/// <summary>
	/// Turns each value into its share of the positive or negative total at its argument, then
	/// stacks those shares, so every full stack tops out at 1 or -1.
	/// </summary>
	public class FullStackedSeriesInteractionData : StackedSeriesInteractionData {
		#region  ValueAccumulator

		class ValueAccumulator {
			double positive = 0.0, negative = 0.0;
			double animatedPositive = 0.0, animatedNegative = 0.0;

			/// <summary>
			/// Zero adds to neither total; the animated totals are kept apart from the final ones.
			/// </summary>
			public void Update(double value, double animatedValue) {
				if (value > 0)
					positive += value;
				else if (value < 0)
					negative += value;
				if (animatedValue > 0)
					animatedPositive += animatedValue;
				else if (animatedValue < 0)
					animatedNegative += animatedValue;
			}
			/// <summary>
			/// Positive 3 with a positive total of 5 gives 0.6; negative -1 with a negative total
			/// of -4 gives -(-1 / -4) = -0.25, keeping the sign.
			/// </summary>
			public double GetValue(double value) {
				if (value == 0)
					return 0;
				return value > 0 ? value / positive : -(value / negative);
			}
			public double GetAnimatedValue(double value) {
				if (value == 0)
					return 0;
				return value > 0 ? value / animatedPositive : -(value / animatedNegative);
			}
		}
		#endregion

		Dictionary<double, ValueAccumulator> accumulatorRepository = new Dictionary<double, ValueAccumulator>();
		
		public FullStackedSeriesInteractionData(IXYView view) : base(view) { }

		ValueAccumulator GetValueAccumulator(double argument) {
			ValueAccumulator accumulator;
			if (!accumulatorRepository.TryGetValue(argument, out accumulator)) {
				accumulator = new ValueAccumulator();
				accumulatorRepository.Add(argument, accumulator);
			}
			return accumulator;
		}
		/// <summary>
		/// Calls GetDisplayPoints again rather than reading the cache, because
		/// InitializeCalculation runs before display points are cached.
		/// </summary>
		void UpdateAccumulator(ISeries series) {
			foreach (ISeriesPoint point in GetDisplayPoints(series))
				GetValueAccumulator(point.InternalArgument).Update(point.InternalValues[0], point.AnimatedValues[0]);
		}
		protected override void CalculateValues(double argument, double value, double animatedValue,
			bool isSeriesNegative, out SeriesPointValues values, out SeriesPointValues animatedValues) {
			base.CalculateValues(argument, GetPercentValue(argument, value), GetAnimatedPercentValue(argument, animatedValue),
				isSeriesNegative, out values, out animatedValues);
		}
		/// <summary>
		/// Totals must be complete before any CalculateInteraction turns values into percentages;
		/// the dictionary indexer in GetPercentValue throws for an argument that was never
		/// accumulated.
		/// </summary>
		protected override void InitializeCalculation() {
			base.InitializeCalculation();
			foreach (ISeries series in this)
				UpdateAccumulator(series);
		}

		public double GetPercentValue(double argument, double value) {
			return accumulatorRepository[argument].GetValue(value);
		}
		public double GetAnimatedPercentValue(double argument, double value) {
			return accumulatorRepository[argument].GetAnimatedValue(value);
		}
	}
	#endregion FullStackedSeriesInteractionData

	#region FullStackedAreaSeriesInteractionData
	
	/// <summary>
	/// Full-stacked area variant, wired to the provider in the same way as
	/// StackedAreaSeriesInteractionData.
	/// </summary>
	public class FullStackedAreaSeriesInteractionData : FullStackedSeriesInteractionData, IStackedAreaSeriesInteractionDataStorage {
		#region Fields
		readonly StackedAreaSeriesInteractionDataProvider dataProvider;
		#endregion

		#region Properties
		public IStackedAreaSeriesInteractionData Data { get { return dataProvider; } }
		#endregion #Properties

		#region Constructors
		public FullStackedAreaSeriesInteractionData(IXYView view) : base(view) {
			dataProvider = new StackedAreaSeriesInteractionDataProvider(this);
		}
		#endregion 

		#region Methods
		/// <summary>
		/// The provider goes first: base.InitializeCalculation builds accumulators from display
		/// points, which need the argument union.
		/// </summary>
		protected override void InitializeCalculation() {
			dataProvider.Initialize();
			base.InitializeCalculation();
		}
		protected override IList<ISeriesPoint> GetDisplayPoints(ISeries series) {
			return dataProvider.UpdateDisplayPoints(series);
		}
		protected override bool IsNegative(ISeries series) {
			return dataProvider.IsNegative(series);
		}
		#endregion #Methods
	}
	#endregion FullStackedAreaSeriesInteractionData
}
#pragma warning restore 1591
