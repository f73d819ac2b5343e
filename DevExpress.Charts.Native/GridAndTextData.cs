/*
 * Builds the grid-line and axis-label data for one axis. The constructor computes grid spacing
 * from the span of the limits and the axis length, then builds AxisGridData. It lets the axis
 * supply custom label text and falls back to labels generated from grid values when none was
 * added; custom labels are sorted by value instead. AxisTextData finally splits the labels into
 * primary and staggered rows when the axis label is staggered. When GridSpacingAuto is set, the
 * computed spacing is written back to the axis.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
namespace DevExpress.Charts.Native {
	public class GridAndTextData {
		readonly IAxis axis;
		readonly double axisLength;
		/// <summary>
		/// Span of the visible limits, used by both the automatic and manual spacing calculations.
		/// </summary>
		readonly double delta;
		readonly AxisGridData gridData;
		readonly AxisTextData textData;
		/// <summary>
		/// True only when the axis implements ILogarithmic with Enabled set and its scale is
		/// numerical.
		/// </summary>
		bool IsLogarithmic {
			get {
				ILogarithmic logarithmic = axis as ILogarithmic;
				return logarithmic != null && logarithmic.Enabled && axis.Scale == Scale.Numerical;
			}
		}
		public AxisGridData GridData { get { return gridData; } }
		public AxisTextData TextData { get { return textData; } }
		public GridAndTextData(IAxis axis, IRangeLimits limits, IRangeLimits scrollingLimits, double axisLength){
			this.axis = axis;
			this.axisLength = axisLength;
			delta = limits.Max - limits.Min;
			double gridSpacing = CalcGridSpacing();
			gridData = new AxisGridData(axis, limits, scrollingLimits, gridSpacing);
			textData = new AxisTextData(axis);
			axis.FillCustomTextData(gridData, textData);
			// Labels from FillCustomTextData take priority; generated labels are added only if it
			// added none.
			if(textData.Count == 0)
				textData.Add(gridData);
			else
				textData.Sort();
			// Must run after the items are added and ordered, because it splits them by position.
			textData.Calculate();
		}
		internal double CalcGridSpacing() {
			double gridSpacing = 
				axis.Scale == Scale.Qualitative ? 1 : CalcNonQualitativeGridSpacing();
			// Side effect: with automatic spacing the axis keeps the computed value.
			if(axis.GridSpacingAuto) 
				axis.GridSpacing = gridSpacing;
			return gridSpacing;
		}
		double CalcAutoGridSpacing(){
			return GridSpacingCalculator.Calculate(delta, axisLength, axis.GridSpacingFactor);
		}
		double CalcManualGridSpacing(){
			double gridSpacing = axis.GridSpacing;
			double length = axisLength;
			// Lengths below 1 are clamped to 1 so minimalSpacing never grows from a fractional or
			// zero divisor; e.g. delta 100 over length 50 forces spacing of at least 2.
			if(length < 1)
				length = 1;
			double minimalSpacing = delta / length;
			if(gridSpacing < minimalSpacing)
				gridSpacing = minimalSpacing;
			if(IsLogarithmic)
				gridSpacing = (int)(gridSpacing + 0.5);
			return gridSpacing;
		}
		double CalcNonQualitativeGridSpacing() {
			double gridSpacing = axis.GridSpacingAuto ? CalcAutoGridSpacing() : CalcManualGridSpacing();
			// DateTime and logarithmic axes never get a spacing below 1.
			return gridSpacing < 1 && (axis.Scale == Scale.DateTime || IsLogarithmic)
				? 1 : gridSpacing;
		}
	}
	public class AxisTextItem : IComparable{
		readonly double value;
		readonly string text;
		readonly bool visible;
		public double Value {
			get { return value;}
		}
		public string Text {
			get { return text; }
		}
		public bool Visible {
			get { return visible; }
		}
		public AxisTextItem(double value, string text, bool visible) {
			this.value = value;
			this.text = text;
			this.visible = visible;
		}
		#region IComparable Members
		/// <summary>
		/// Orders by Value only; the cast throws InvalidCastException if obj is not an
		/// AxisTextItem.
		/// </summary>
		public int CompareTo(object obj) {
			AxisTextItem item = (AxisTextItem)obj;
			return CompareUtils.FastCompareDoubles(value, item.value);
		}
		#endregion
	}
	public class AxisTextData {
		IAxis axis;
		/// <summary>
		/// Read once from the axis when the object is created.
		/// </summary>
		bool scrollingEnabled;
		List<AxisTextItem> items = new List<AxisTextItem>();
		List<AxisTextItem> primaryItems, staggeredItems;
		AxisTextItem this[int index] { get { return items[index]; } }
		public int Count { get { return items.Count; } }
		public IList<AxisTextItem> PrimaryItems { get { return primaryItems; } }
		public IList<AxisTextItem> StaggeredItems { get { return staggeredItems; } }
		public AxisTextData(IAxis axis) { 
			this.axis = axis;
			scrollingEnabled = axis.ScrollingEnabled;
		}
		void CalculatePrimaryItems() {
			// Primary items take even positions: with 5 items count is 3, giving indices 0, 2, 4,
			// while the staggered row gets 1 and 3.
			int count = Count / 2 + Count % 2;
			primaryItems = new List<AxisTextItem>(count);
			for(int i = 0, j = 0; i < count; i++, j+=2)
				primaryItems.Add(this[j]);
		}
		void CalculateStaggeredItems() {
			int count = Count / 2;
			staggeredItems = new List<AxisTextItem>(count);
			for(int i = 0, j = 1; i < count; i++, j+=2)
				staggeredItems.Add(this[j]);
		}
		string ConstructText(double value) {
			return axis.Label.BeginText + axis.ScaleTypeMap.GetValueText(value) + axis.Label.EndText;
		}
		/// <summary>
		/// Values inside the visible range become visible items; with scrolling enabled, values
		/// outside it but inside the full range are kept as invisible items; anything else is
		/// dropped.
		/// </summary>
		public void Add(AxisGridData gridData, double value, string text) {
			if(gridData.ValueWithinRange(value))
				items.Add(new AxisTextItem(value, text, true));
			else if(scrollingEnabled && gridData.ValueWithinFullRange(value))
				items.Add(new AxisTextItem(value, text, false));
		}
		public void Add(AxisGridData gridData) {
			if(scrollingEnabled) {
				// With scrolling enabled labels come from InvisibleValues, otherwise from Values;
				// each value still passes the range check in Add.
				foreach(double value in gridData.InvisibleValues)
					Add(gridData, value, ConstructText(value));
			} else {
				foreach(double value in gridData.Values)
					Add(gridData, value, ConstructText(value));
			}
		}
		public void Sort() {
			items.Sort();
		}
		public void Calculate() {
			if(axis.Label.Staggered){
				CalculatePrimaryItems(); 
				CalculateStaggeredItems();
			}
			else {
				// Without staggering the primary list is the items list itself and the staggered
				// list is empty.
				primaryItems = items;
				staggeredItems = new List<AxisTextItem>();
			}
		}
	}
}
