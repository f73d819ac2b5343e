using System;
using System.Collections.Generic;
namespace DevExpress.Charts.Native {
	/// <summary>
	/// Gives each point of a pie or funnel its share. The shares of all points are worked out once,
	/// on the first call.
	/// </summary>
	public abstract class NormalizedValuesCalculator {
		readonly IList<ISeriesPoint> points;
		double[] normValues;
		protected IList<ISeriesPoint> Points { get { return points; } }
		protected NormalizedValuesCalculator(IList<ISeriesPoint> points) {
			this.points = points;
		}
		protected abstract double[] CalculateNormValues();
		public double CalculateNormalizedValue(ISeriesPoint point) {
			if(normValues == null)
				normValues = CalculateNormValues();
			return normValues[points.IndexOf(point)];
		}
	}
}
