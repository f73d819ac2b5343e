using System;
using System.Globalization;
namespace DevExpress.Charts.Native {
	/// <summary>
	/// Maps dates to internal numbers, one unit a day (OLE automation dates: days since
	/// 1899-12-30, the time of day as the fraction), and tracks their range like NumericalMap.
	/// Values on a date-time value axis are held as such day numbers already.
	/// </summary>
	public class DateTimeMap : NumericalMap {
		public override object DefaultAxisValue {
			get { return MinAxisValue; }
		}
		public override object MinAxisValue {
			get { return InternalToNative(MinValue); }
		}
		public override object MaxAxisValue {
			get { return InternalToNative(MaxValue); }
		}
		public override object DefaultStripMinLimitAxisValue {
			get { return MinAxisValue; }
		}
		public override object DefaultStripMaxLimitAxisValue {
			// The default strip is one day long, as the numerical one is one unit long.
			get { return InternalToNative(MinValue + 1); }
		}
		public DateTimeMap(IAxis axis)
			: base(axis) {
		}
		protected override Transformation CreateTransformation(IAxis axis) {
			return new IdentityTransformation();
		}
		protected override object GetNativeArgument(ISeriesPoint point) {
			return point.DateTimeArgument;
		}
		protected override string GetInternalValueText(double value) {
			return ((DateTime)InternalToNative(value)).ToString("d", CultureInfo.CurrentCulture);
		}
		public override void Update(SeriesList seriesList, bool byValues) {
			if(byValues) {
				base.Update(seriesList, true);
				return;
			}
			Reset();
			foreach(ISeries series in seriesList)
				foreach(ISeriesPoint point in series.ActualPoints)
					Update(NativeToInternal(point.DateTimeArgument));
		}
		public override void Update(IAxisValueContainer container, bool fromHead) {
			Update(NativeToInternal(container.GetAxisValue()));
		}
		public override bool IsCompatible(object value) {
			return value is DateTime;
		}
		public override object ConvertValue(object value, CultureInfo culture) {
			if(value == null)
				return null;
			try {
				return Convert.ToDateTime(value, culture);
			} catch {
				return value;
			}
		}
		public override void UpdateSeriesPointValues(ISeriesPoint point, int pointDimension) {
			for(int j = 0; j < pointDimension; j++)
				point.InternalValues[j] = point.Values[j];
		}
		public override double NativeToInternal(object value) {
			return ((DateTime)value).ToOADate();
		}
		public override object InternalToNative(double value) {
			return DateTime.FromOADate(value);
		}
	}
}
