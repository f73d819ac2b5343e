using System;
using System.Collections.Generic;
namespace DevExpress.Charts.Native {
	/// <summary>
	/// Turns internal values into final coordinates on the axis and back.
	/// </summary>
	public abstract class Transformation {
		public abstract bool IsIdentity { get; }
		public abstract double TransformForward(double value);
		public abstract double TransformBackward(double value);
		public double[] TransformForward(double[] values) {
			double[] result = new double[values.Length];
			for(int i = 0; i < values.Length; i++)
				result[i] = TransformForward(values[i]);
			return result;
		}
		public IList<double> TransformForward(IList<double> values) {
			List<double> result = new List<double>(values.Count);
			foreach(double value in values)
				result.Add(TransformForward(value));
			return result;
		}
		/// <summary>
		/// Takes in values that the axis shows, so the transformation can fit them.
		/// </summary>
		public virtual void Update(double[] values) {
		}
	}
	public class IdentityTransformation : Transformation {
		public override bool IsIdentity { get { return true; } }
		public override double TransformForward(double value) {
			return value;
		}
		public override double TransformBackward(double value) {
			return value;
		}
	}
	/// <summary>
	/// A logarithm of the axis' base that also takes zero and negative values. Each whole power of
	/// the base, from the smallest nonzero magnitude seen (rounded down to a power, 1 until a value
	/// is seen), is one unit: |x| = minLogValue * base^(n - 1) maps to ±n. Below minLogValue the
	/// scale is linear, so 0 maps to 0. Example: base 10 and minLogValue 1 map 1, 10, 100 to 1, 2,
	/// 3, 0.5 to 0.5 and -10 to -2.
	/// </summary>
	public class LogarithmicTransformation : Transformation {
		readonly double logBase;
		double minLogValue = 1;
		bool updated = false;
		public override bool IsIdentity { get { return false; } }
		public LogarithmicTransformation(double logBase) {
			this.logBase = logBase;
		}
		public override double TransformForward(double value) {
			double magnitude = Math.Abs(value) / minLogValue;
			if(magnitude < 1)
				return value / minLogValue;
			return Math.Sign(value) * (Math.Log(magnitude, logBase) + 1);
		}
		public override double TransformBackward(double value) {
			double magnitude = Math.Abs(value);
			if(magnitude < 1)
				return value * minLogValue;
			return Math.Sign(value) * minLogValue * Math.Pow(logBase, magnitude - 1);
		}
		public override void Update(double[] values) {
			foreach(double value in values) {
				double magnitude = Math.Abs(value);
				if(magnitude == 0 || double.IsNaN(magnitude) || double.IsInfinity(magnitude))
					continue;
				double power = Math.Pow(logBase, Math.Floor(Math.Log(magnitude, logBase) + 1e-9));
				if(!updated || power < minLogValue) {
					minLogValue = power;
					updated = true;
				}
			}
		}
	}
}
