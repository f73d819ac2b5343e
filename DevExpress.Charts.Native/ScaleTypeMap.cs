/*
 * Maps axis values between their native form (category string, number or DateTime) and the
 * internal double used for layout, with a Transformation applied on top to get final coordinates.
 * Create picks the map subclass from the axis scale, and the Update overloads rebuild the value
 * range or category list from series or single values. Static helpers write InternalArgument and
 * InternalValues onto series points through the X and Y axis maps. QualitativeMap assigns each
 * distinct category an index, merging category order across series, while NumericalMap tracks min
 * and max and uses a logarithmic transformation when enabled. NativeToFinal applies
 * NativeToInternal then the forward transform, and FinalToNative reverses both steps.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using System.Diagnostics;
namespace DevExpress.Charts.Native {
	public abstract class ScaleTypeMap {
		private readonly IAxis axis;
		private readonly Transformation transformation;
		public abstract double MinValue { get; }
		public abstract double MaxValue { get; }
		public abstract double Diapason { get; }
		public abstract object DefaultAxisValue { get; }
		public abstract object MinAxisValue { get; }
		public abstract object MaxAxisValue { get; }
		public abstract object DefaultStripMinLimitAxisValue { get; }
		public abstract object DefaultStripMaxLimitAxisValue { get; }
		protected abstract object GetNativeArgument(ISeriesPoint point);
		protected abstract string GetInternalValueText(double value);
		public abstract void Update(SeriesList seriesList, bool byValues);
		public abstract void Update(IAxisValueContainer container, bool fromHead);
		public abstract void CompleteUpdate();
		public abstract bool IsCompatible(object value);
		public abstract object ConvertValue(object value, CultureInfo culture);
		public abstract void UpdateSeriesPointValues(ISeriesPoint point, int pointDimension);
		public abstract double NativeToInternal(object value);
		public abstract object InternalToNative(double value);
		/// <summary>
		/// An unrecognized scale fails a debug assertion and falls back to a numerical map.
		/// </summary>
		public static ScaleTypeMap Create(IAxis axis) {
			switch (axis.Scale) {
				case Scale.Qualitative:
					return new QualitativeMap(axis);
				case Scale.Numerical:
					return new NumericalMap(axis);
				case Scale.DateTime:
					return new DateTimeMap(axis);
				default:
					Debug.Fail("Invalid Scale.");
					return new NumericalMap(axis);
			}
		}
		/// <summary>
		/// Reads the typed argument only to see whether it throws FormatException; the value is
		/// discarded, and other scales always pass.
		/// </summary>
		public static bool CheckArgumentScaleType(ISeriesPoint point, Scale scaleType) {
			try {
				if (scaleType == Scale.Numerical) {
					double argument = point.NumericalArgument;
				}
				else if (scaleType == Scale.DateTime) {
					DateTime argument = point.DateTimeArgument;
				}
				return true;
			} catch (FormatException) {
				return false;
			}
		}	
		public static void UpdateSeriesPointsArgument(IList<ISeries> series) {
			foreach (ISeries iseries in series) {
				IList<ISeriesPoint> points = iseries.ActualPoints;
				IXYView view = iseries.View as IXYView;
				// Points of non-XY views get their position in ActualPoints as argument; IndexOf
				// returns the first matching position.
				if (view == null) {
					foreach (ISeriesPoint point in points)
						point.InternalArgument = points.IndexOf(point);
				} else {
					ScaleTypeMap map = view.AxisX.ScaleTypeMap;
					foreach (ISeriesPoint point in points)
						map.UpdateSeriesPointArgument(point);
				}
			}			
		}
		public static void UpdateSeriesPointsValues(IList<ISeries> series) {
			foreach (ISeries iseries in series) {
				IList<ISeriesPoint> points = iseries.ActualPoints;				
				if (points.Count == 0)
					continue;
				IXYView view = iseries.View as IXYView;				
				// XY views convert values through the Y axis map, skipping empty points.
				if(view != null) {
					ScaleTypeMap axisMap = view.AxisY.ScaleTypeMap;
					int dim = iseries.View.PointDimension;
					foreach(ISeriesPoint point in points) {
						if(!point.IsEmpty)
							axisMap.UpdateSeriesPointValues(point, dim);
					}					
				} else {
					ISimpleView simpleView = iseries.View as ISimpleView;
					if(simpleView != null) {
						// Non-XY simple views store normalized values from the view's calculator
						// into the first internal value.
						NormalizedValuesCalculator normValuesCalculator = simpleView.CreateNormalizedCalculator(points);
						foreach(ISeriesPoint point in points)
							if(!point.IsEmpty)
								point.InternalValues[0] = normValuesCalculator.CalculateNormalizedValue(point);
					} else {
						Debug.Fail("Unexpected view.");
						foreach(ISeriesPoint point in points)
							if(!point.IsEmpty)
								point.InternalValues[0] = point.Values[0];
					}
				}				
			}
		}
		protected IAxis Axis {
			get { return axis; }
		}
		public Transformation Transformation {
			get { return transformation; }
		}
		/// <summary>
		/// The transformation is built here, through a virtual call, so subclasses can choose it
		/// from the axis.
		/// </summary>
		public ScaleTypeMap(IAxis axis) {
			this.axis = axis;
			this.transformation = CreateTransformation(axis);
		}
		protected virtual Transformation CreateTransformation(IAxis axis) {
			return new IdentityTransformation();
		}
		/// <summary>
		/// Labels are formatted from the native value: the final value is transformed back first.
		/// </summary>
		public string GetValueText(double value) {
			return GetInternalValueText(transformation.TransformBackward(value));
		}
		public void UpdateSeriesPointArgument(ISeriesPoint point) {
			point.InternalArgument = NativeToInternal(GetNativeArgument(point));
		}
		/// <summary>
		/// Feeds every point's internal argument into the transformation, so
		/// UpdateSeriesPointArgument must have run first.
		/// </summary>
		public void UpdateTransformationByArguments(ISeries series) {
			foreach (ISeriesPoint point in series.ActualPoints)
				transformation.Update(new double[] { point.InternalArgument });
		}
		public void UpdateTransformationByValues(XYSeriesInteractionData interactionData, ISeries series) {
			foreach (ISeriesPoint point in series.ActualPoints) {
				if (!point.IsEmpty)
					interactionData.UpdateTransformationForValues(transformation, series, point);
			}
		}
		public double NativeToFinal(object nativeValue) {
			return transformation.TransformForward(NativeToInternal(nativeValue));
		}
		public object FinalToNative(double value) {
			return InternalToNative(transformation.TransformBackward(value));
		}
	}
	public class QualitativeMap : ScaleTypeMap {
		/// <summary>
		/// list keeps the category order; searchList maps each category to its list position, but
		/// Add stores null there and positions are written only by SynchronizeSearchList.
		/// </summary>
		private class Storage {
			List<string> list = new List<string>();
			SortedList<string, object> searchList = new SortedList<string, object>();
			bool searchListSynchronized = false;
			/// <summary>
			/// SortedList.Add throws ArgumentException on a key already present; values reaching it
			/// have been checked with Find first.
			/// </summary>
			void AddToSearchList(string value) {
				searchList.Add(value, null);
			}
			void AddToSearchList(ICollection<string> values) {
				foreach(string value in values)
					AddToSearchList(value);
			}
			void SynchronizeSearchList() {
				for (int i = 0; i < list.Count; i++)
					searchList[list[i]] = i;
				searchListSynchronized = true;
			}
			public int Count {
				get { return list.Count; }
			}
			public string this[int index] {
				// An index outside the list returns an empty string instead of throwing.
				get { return (index >= 0 && index < Count) ? list[index] : string.Empty; }
			}
			/// <summary>
			/// Returns a category's position, rebuilding positions first when the flag is cleared,
			/// and -1 for an unknown category.
			/// </summary>
			public int this[string argument] {
				get {
					// Positions are rebuilt only after Clear or ResetSearchList clear the flag.
					if(!searchListSynchronized)
						SynchronizeSearchList();
					return searchList.ContainsKey(argument) ? (int)searchList[argument] : -1;
				}
			}
			public int IndexOf(string value) {
				return list.IndexOf(value);
			}
			public bool Find(string value) {
				return searchList.ContainsKey(value);
			}
			public void Add(string value) {
				list.Add(value);
				AddToSearchList(value);
			}
			public void AddRange(ICollection<string> values) {
				list.AddRange(values);
				AddToSearchList(values);
			}
			public void Insert(int index, string value) {
				list.Insert(index, value);
				AddToSearchList(value);
			}
			public void InsertRange(int index, ICollection<string> values) {
				list.InsertRange(index, values);
				AddToSearchList(values);
			}
			public void Clear() {
				list.Clear();
				searchList.Clear();
				ResetSearchList();
			}
			public void ResetSearchList() {
				searchListSynchronized = false;
			}
			public IList<string> GetValues() {
				return list;
			}
		}
		Storage storage = new Storage();
		public override double MinValue {
			get { return 0; }
		}
		public override double MaxValue {
			get { return Diapason; }
		}
		public override double Diapason {
			// n categories give n - 1, and 0 when there are none or one.
			get { return Math.Max(0, storage.Count - 1); }
		}
		public override object DefaultAxisValue {
			get {
				return FinalToNative(0);
			}
		}
		public override object MinAxisValue {
			get { return FinalToNative(0); }
		}
		public override object MaxAxisValue {
			get {
				return FinalToNative(Diapason);
			}
		}
		public override object DefaultStripMinLimitAxisValue {
			// Default strip limits exist only with more than two categories; otherwise null.
			get { return Diapason <= 1 ? null : FinalToNative(0); }
		}
		public override object DefaultStripMaxLimitAxisValue {
			get { return Diapason <= 1 ? null : FinalToNative(1); }
		}
		public QualitativeMap(IAxis axis) 
			: base(axis) {
		}
		/// <summary>
		/// Scans the points after i, collecting distinct arguments not yet stored and unequal to
		/// argument_i into nexts, and stops at the first already stored argument, returning its
		/// list position, or -1 if none is found.
		/// </summary>
		int FillNextsList(ISeries series, int i, List<string> nexts, string argument_i) {
			nexts.Clear();
			int n = i + 1;			
			while(n < series.ActualPoints.Count) {
				string argument_n = series.ActualPoints[n].Argument;
				if (argument_n != argument_i) {
					if (nexts.IndexOf(argument_n) < 0) {
						if (storage.Find(argument_n))
							return storage.IndexOf(argument_n);
						else
							nexts.Add(argument_n);
					}
				}
				n++;
			}
			return -1;
		}
		/// <summary>
		/// Example: storage B, D and series A, C, D: A is new, nexts becomes C, D is found at 1;
		/// InsertRange then Insert give B, A, C, D, so the new run lands before the known category.
		/// </summary>
		void UpdateSeries(ISeries series) {
			int i = 0;
			List<string> nexts = new List<string>();
			while (i < series.ActualPoints.Count) {
				string argument = series.ActualPoints[i].Argument;
				if (storage.Find(argument)) {
					i++;
					continue;
				}
				int index = FillNextsList(series, i, nexts, argument);				
				if (index == -1) {
					// No later stored argument: the new run is appended at the end.
					storage.Add(argument);
					storage.AddRange(nexts);	
				}
				else {	
					storage.InsertRange(index, nexts);
					storage.Insert(index, argument);
				}
				i += nexts.Count + 1;
			}
		}
		protected override object GetNativeArgument(ISeriesPoint point) {
			return point.Argument;
		}
		protected override string GetInternalValueText(double value) {
			return (string)InternalToNative(value);
		}
		/// <summary>
		/// Sorted series are merged first so their order sets category order; unsorted series fill
		/// in afterwards.
		/// </summary>
		public override void Update(SeriesList seriesList, bool byValues) {
			Debug.Assert(!byValues, "UpdateMaps");
			storage.Clear();
			foreach(ISeries series in seriesList) {
				if(series.IsPointsSorted)
					UpdateSeries(series);
			}
			foreach(ISeries series in seriesList) {
				if(!series.IsPointsSorted)
					UpdateSeries(series);
			}
		}
		/// <summary>
		/// Adds one category from a container at the front or end if absent; the search list is
		/// reset because positions shift.
		/// </summary>
		public override void Update(IAxisValueContainer container, bool fromHead){
			string argument = container.GetAxisValue().ToString();
			if(!storage.Find(argument)) {
				storage.ResetSearchList();	
				if(fromHead)
					storage.Insert(0, argument);
				else
					storage.Add(argument);
			}
		}
		public override void CompleteUpdate() { }
		public override bool IsCompatible(object value) {
			return true;
		}
		/// <summary>
		/// Returns the original value if string conversion throws.
		/// </summary>
		public override object ConvertValue(object value, CultureInfo culture) {
			if (value == null)
				return null;
			else {
				try {
					return Convert.ToString(value, culture);
				} catch {
					return value;
				}
			}
		}
		public override void UpdateSeriesPointValues(ISeriesPoint point, int pointDimension) {
			Debug.Fail("Qualitative values are not supported.");
		}
		public override double NativeToInternal(object value) {
			// Uses the value's string form; an unknown category maps to -1.
			return storage[value.ToString()];
		}
		public override object InternalToNative(double value) {
			// Convert.ToInt32 rounds to the nearest integer, e.g. 1.6 gives category 2.
			return storage[Convert.ToInt32(value)];
		}
		public IList<string> GetValues() {
			return storage.GetValues();
		}
	}
	public class NumericalMap : ScaleTypeMap {
		double minValue;
		double maxValue;
		public override double MinValue {
			get { return minValue; }
		}
		public override double MaxValue {
			get { return maxValue; }
		}
		public override double Diapason {
			get { return maxValue - minValue; }
		}
		public override object DefaultAxisValue {
			get {
				return 1.0;
			}
		}
		public override object MinAxisValue {
			get {
				return minValue;
			}
		}
		public override object MaxAxisValue {
			get {
				return maxValue;
			}
		}
		public override object DefaultStripMinLimitAxisValue {
			get {
				return 0.0;
			}
		}
		public override object DefaultStripMaxLimitAxisValue {
			get {
				return 1.0;
			}
		}
		public NumericalMap(IAxis axis) 
			: base(axis) {
		}
		private void UpdateSeriesByArgument(ISeries series) {
			foreach (ISeriesPoint point in series.ActualPoints)
				Update(point.NumericalArgument);
		}
		private void UpdateSeriesByValues(ISeries series) {
			int dim = series.View.PointDimension;
			foreach (ISeriesPoint point in series.ActualPoints)
				if (!point.IsEmpty)
					for (int i = 0; i < dim; i++)
						Update(point.Values[i]);
		}
		/// <summary>
		/// NaN marks that no value has been seen yet.
		/// </summary>
		protected virtual void Reset() {
			minValue = Double.NaN;
			maxValue = Double.NaN;
		}
		/// <summary>
		/// The first value sets both ends; later values only widen them, e.g. 5, 2, 9 give min 2
		/// and max 9.
		/// </summary>
		protected virtual void Update(double value) {
			if (Double.IsNaN(minValue)) {
				minValue = value;
				maxValue = value;
			} else if (value < minValue)
				minValue = value;
			else if (value > maxValue)
				maxValue = value;
		}
		/// <summary>
		/// With logarithms enabled the axis's Base sets the transformation; otherwise the identity
		/// from the base class is used.
		/// </summary>
		protected override Transformation CreateTransformation(IAxis axis) {
			ILogarithmic log = axis as ILogarithmic;
			if (log != null && log.Enabled)
				return new LogarithmicTransformation(log.Base); 
			else
				return base.CreateTransformation(axis);
		}
		protected override object GetNativeArgument(ISeriesPoint point) {
			return point.NumericalArgument;
		}
		protected override string GetInternalValueText(double value) {
			return NumericOptionsHelper.GetValueText((double)InternalToNative(value), Axis.NumericOptions);
		}
		public override void Update(SeriesList seriesList, bool byValues) {
			Reset();
			// byValues reads the first PointDimension values of non-empty points; otherwise every
			// point's argument, empty points included.
			if (byValues) {
				foreach (ISeries series in seriesList)
					UpdateSeriesByValues(series);
			} else {
				foreach (ISeries series in seriesList)
					UpdateSeriesByArgument(series);
			}
		}
		public override void Update(IAxisValueContainer container, bool fromHead){
			Update((double)container.GetAxisValue());
		}
		/// <summary>
		/// If no value was seen, the range collapses to 0..0.
		/// </summary>
		public override void CompleteUpdate() {
			if (Double.IsNaN(minValue)){
				minValue = 0;
				maxValue = 0;
			}
		}
		/// <summary>
		/// Only a boxed double counts as compatible.
		/// </summary>
		public override bool IsCompatible(object value) {
			return value is double;
		}
		/// <summary>
		/// Returns the original value if numeric conversion throws.
		/// </summary>
		public override object ConvertValue(object value, CultureInfo culture) {
			if (value == null)
				return null;
			else {
				try {
					return Convert.ToDouble(value, culture);
				} catch {
					return value;
				}
			}
		}
		/// <summary>
		/// Copies the first pointDimension values unchanged, since numerical internal values equal
		/// native ones.
		/// </summary>
		public override void UpdateSeriesPointValues(ISeriesPoint point, int pointDimension) {
			for(int j = 0; j < pointDimension; j++)
				point.InternalValues[j] = NativeToInternal(point.Values[j]);
		}
		public override double NativeToInternal(object value) {
			return (double)value;
		}
		public override object InternalToNative(double value) {
			return value;
		}
	}
}
