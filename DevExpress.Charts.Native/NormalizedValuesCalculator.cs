/*
 * Turns each point's first value into a normalized share for pie and funnel views; each subclass
 * overrides CalculateNormValues. Pie values become fractions of their total, so the shares sum to
 * 1. Funnel values become ratios to the largest value, so the largest maps to 1.
 */
namespace DevExpress.Charts.Native {
	using System;
	using System.Collections.Generic;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	public class PieNormalizedValuesCalculator : NormalizedValuesCalculator {
		public PieNormalizedValuesCalculator(IList<ISeriesPoint> points) : base(points) {
		}
		protected override double[] CalculateNormValues() {
			double[] normValues = new double[Points.Count];
			// Positives take precedence: if any value is above zero, negatives are zeroed;
			// negatives are used only when no value is positive; all zeros become equal shares.
			// E.g. 2, -1, 6 gives 0.25, 0, 0.75.
			bool hasNegatives = false;
			int positiveCount = 0;
			double[] positives = new double[Points.Count];
			double[] negatives = new double[Points.Count];
			for(int i = 0; i < Points.Count; i++) {
				double value = Points[i].Values[0];
				if(value < 0) {
					hasNegatives = true;
					positives[i] = 0;
					negatives[i] = value;
				} else {
					positives[i] = value;
					negatives[i] = 0;
					if(value > 0)
						positiveCount++;
				}
			}
			if(positiveCount > 0)
				normValues = positives;
			else if(hasNegatives)
				normValues = negatives;
			else {
				normValues = positives;
				for(int i = 0; i < normValues.Length; i++)
					normValues[i] = 1;
			}
			// With only negatives the total is negative too, so the shares come out positive.
			double total = 0;
			foreach(double value in normValues)
				total += value;
			for(int i = 0; i < normValues.Length; i++)
				normValues[i] /= total;
			return normValues;
		}
	}
	public class FunnelNormalizedValuesCalculator : NormalizedValuesCalculator {
		public FunnelNormalizedValuesCalculator(IList<ISeriesPoint> points) : base(points) {
		}
		protected override double[] CalculateNormValues() {
			// Looks for a non-empty point with a value of zero or more; the loops below read every
			// point, including empty ones.
			bool hasNonNegatives = false;
			foreach(ISeriesPoint point in Points)
				if(point.Values[0] >= 0 && !point.IsEmpty) {
					hasNonNegatives = true;
					break;
				}
			double[] normValues = new double[Points.Count];
			double maxValue = 0;
			if(hasNonNegatives) {
				for(int i = 0; i < Points.Count; i++) {
					double value = Points[i].Values[0];
					// Negative values become NaN and are skipped by the scaling below.
					if(value >= 0) {
						normValues[i] = value;
						maxValue = Math.Max(maxValue, normValues[i]);
					} else
						normValues[i] = double.NaN;
				}
			} else {
				// With no non-negative value, maxValue tracks the most negative value, so it maps
				// to 1: -4, -2 give 1, 0.5.
				for(int i = 0; i < Points.Count; i++) {
					double value = Points[i].Values[0];
					normValues[i] = value;
					maxValue = Math.Min(maxValue, normValues[i]);
				}
			}
			// E.g. 10, 5, -3 give 1, 0.5, NaN; when maxValue stays 0, every non-NaN value becomes
			// 1.
			if(maxValue != 0) {
				for(int i = 0; i < normValues.Length; i++)
					if(!double.IsNaN(normValues[i]))
						normValues[i] /= maxValue;
			} else {
				for(int i = 0; i < normValues.Length; i++) 
					if(!double.IsNaN(normValues[i]))
						normValues[i] = 1;
			}
			return normValues;
		}
	}
}
