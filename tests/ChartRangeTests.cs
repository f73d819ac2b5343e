/*
 * Checks how Chart.Calculate derives each axis range from its series, and how AxisRangeHelper
 * validates and converts range values. The tests cover side margins, the zero level, degenerate
 * ranges, user bounds and fixed ranges. They also check the coordinate and bar-centre calculations
 * done against a calculated range.
 */
namespace Tests
{
    using System;
    using System.Globalization;
    using System.Linq;
    using ChartControl;
    using DevExpress.Charts.Native;
    using Xunit;

    public class ChartRangeTests
    {
        /// <summary>
        /// Takes pairs of argument and value. Arguments are formatted with the invariant culture,
        /// so 1 becomes "1" on any machine.
        /// </summary>
        private static Chart NumericalChart(params double[] argumentsAndValues)
        {
            Chart chart = new Chart(new Axis(Scale.Numerical, false), new Axis(Scale.Numerical, true));
            Series series = new Series(new XYView(chart.AxisX, chart.AxisY));
            for (int i = 0; i < argumentsAndValues.Length; i += 2)
            {
                // Points are added to ActualPoints directly rather than through the series
                // constructor.
                series.ActualPoints.Add(new SeriesPoint(argumentsAndValues[i].ToString(CultureInfo.InvariantCulture), argumentsAndValues[i + 1]));
            }
            chart.Series.Add(series);
            return chart;
        }

        private static double[] Range(Axis axis)
        {
            // Min and Max are the internal numbers, while MinValue and MaxValue hold the native
            // values.
            return new[] { axis.Range.Data.Limits.Min, axis.Range.Data.Limits.Max };
        }

        [Fact]
        public void AxisRangesComeFromTheSeries()
        {
            Chart chart = NumericalChart(1, 10, 3, 30, 2, 25);
            chart.Calculate();
            Assert.Equal(new[] { 1.0, 3.0 }, Range(chart.AxisX));
            Assert.Equal(new[] { 10.0, 30.0 }, Range(chart.AxisY));
            Assert.Equal(new object[] { 10.0, 30.0 }, new[] { chart.AxisY.Range.Data.Limits.MinValue, chart.AxisY.Range.Data.Limits.MaxValue });
            // The scrolling range starts equal to the whole range.
            Assert.Equal(new[] { 1.0, 3.0 }, new[] { chart.AxisX.Range.ScrollingData.Limits.Min, chart.AxisX.Range.ScrollingData.Limits.Max });
        }

        [Fact]
        public void SideMarginsAndTheZeroLevelWidenTheValueRange()
        {
            Chart chart = NumericalChart(1, 10, 3, 30);
            chart.AxisY.RangeData.SideMarginsEnabled = true;
            chart.AxisX.RangeData.SideMarginsEnabled = true;
            chart.Calculate();
            // Y spans 10 to 30 and gains 1 on each side, a twentieth of its span of 20. X spans 1
            // to 3 and gains 0.5 on each side.
            Assert.Equal(new[] { 9.0, 31.0 }, Range(chart.AxisY));
            Assert.Equal(new[] { 0.5, 3.5 }, Range(chart.AxisX));

            chart.AxisY.RangeData.AlwaysShowZeroLevel = true;
            chart.Calculate();
            // The minimum is pulled to 0. The maximum margin is then taken from the new span of
            // 30: 30 + 1.5 = 31.5.
            Assert.Equal(new[] { 0.0, 31.5 }, Range(chart.AxisY));
        }

        [Fact]
        public void ASingleValueRangeGetsWidthAndNoSeriesResetsTheAxis()
        {
            Chart chart = NumericalChart(1, 5, 2, 5);
            chart.Calculate();
            // Equal values of 5 are widened to 4.5 to 5.5. Equal zeros give 0 to 1.
            Assert.Equal(new[] { 4.5, 5.5 }, Range(chart.AxisY));

            chart = NumericalChart(1, 0, 2, 0);
            chart.Calculate();
            Assert.Equal(new[] { 0.0, 1.0 }, Range(chart.AxisY));

            chart.Series.Clear();
            chart.Calculate();
            // With no series, the axis falls back to 0 to 1, and its native minimum is 0.0.
            Assert.Equal(new[] { 0.0, 1.0 }, Range(chart.AxisX));
            Assert.Equal(0.0, chart.AxisX.Range.Data.Limits.MinValue);
        }

        [Fact]
        public void UserBoundsAreKeptAndAFixedRangeIsNotRecalculated()
        {
            Chart chart = NumericalChart(1, 10, 3, 30);
            chart.AxisY.RangeData.MaxValue = 100.0;
            chart.Calculate();
            // A user-set maximum of 100 is kept, while the minimum still comes from the data.
            Assert.Equal(new[] { 10.0, 100.0 }, Range(chart.AxisY));

            chart.AxisY.FixedRange = true;
            chart.Series[0].ActualPoints.Add(new SeriesPoint("4", 500));
            chart.Calculate();
            // A fixed range ignores the new value of 500 and keeps its previous bounds.
            Assert.Equal(new[] { 10.0, 100.0 }, Range(chart.AxisY));
        }

        [Fact]
        public void AQualitativeAxisWithOneCategoryShowsTheDefaultLabels()
        {
            Chart chart = new Chart(new Axis(Scale.Qualitative, false), new Axis(Scale.Numerical, true));
            chart.Series.Add(new Series(new XYView(chart.AxisX, chart.AxisY), new SeriesPoint("A", 1)));
            chart.Calculate();
            Assert.Equal(new object[] { "Minimum", "Maximum" }, new[] { chart.AxisX.Range.Data.Limits.MinValue, chart.AxisX.Range.Data.Limits.MaxValue });
            // A single category gets the native values "Minimum" and "Maximum" and internal limits
            // half an index on each side of 0.
            Assert.Equal(new[] { -0.5, 0.5 }, Range(chart.AxisX));
        }

        [Fact]
        public void RangeChecksRejectAWrongOrderAndConvertValuesForTheScale()
        {
            Axis axis = new Axis(Scale.Numerical, true);
            // With both internal values passed as NaN, only the order of the native minimum and
            // maximum is checked. Equal or reversed bounds throw with this exact message.
            ArgumentException wrongOrder = Assert.Throws<ArgumentException>(() => AxisRangeHelper.CheckRange(axis, 10.0, 5.0, double.NaN, double.NaN));
            Assert.Equal("The axis range is incorrect: its maximum must be greater than its minimum.", wrongOrder.Message);
            AxisRangeHelper.CheckRange(axis, 5.0, 10.0, double.NaN, double.NaN);

            // Text is parsed with the given culture into the axis scale's type, here a double.
            Assert.Equal(12.5, AxisRangeHelper.ConvertToNativeValue(axis, "12.5", "MinValue", CultureInfo.InvariantCulture));
            Assert.True(AxisRangeHelper.IsAutomatic(axis.RangeData));
            axis.RangeData.MinValueInternal = 1;
            // The range data counts as automatic until an internal minimum is set.
            Assert.False(AxisRangeHelper.IsAutomatic(axis.RangeData));
        }

        [Fact]
        public void RangeChecksRejectValuesOfTheWrongTypeWithTheirTexts()
        {
            Axis dates = new Axis(Scale.DateTime, false);
            // The message quotes the text that failed and the property it was meant for.
            ArgumentException wrongType = Assert.Throws<ArgumentException>(() => AxisRangeHelper.CheckRange(dates, "abc", null, double.NaN, double.NaN));
            Assert.Equal("'abc' is not a correct value for the MinValue property.", wrongType.Message);
            // A null axis is allowed here; mixing a string and a DateTime is rejected.
            ArgumentException different = Assert.Throws<ArgumentException>(() => AxisRangeHelper.CheckRange(null, "A", DateTime.Today, double.NaN, double.NaN));
            Assert.Equal("The minimum and the maximum of the axis range must be of the same type.", different.Message);
            Assert.Equal(new DateTime(2026, 1, 5), AxisRangeHelper.ConvertToNativeValue(dates, "2026-01-05", "MaxValue", CultureInfo.InvariantCulture));
            // Empty text is rejected for a date axis, and so is non-numeric text for a numerical
            // one.
            ArgumentException empty = Assert.Throws<ArgumentException>(() => AxisRangeHelper.ConvertToNativeValue(dates, "", "MaxValue"));
            Assert.Equal("'' is not a correct value for the MaxValue property.", empty.Message);
            Assert.Throws<ArgumentException>(() => AxisRangeHelper.ConvertToNativeValue(new Axis(Scale.Numerical, true), "x", "MinValue"));
            Assert.Equal("The minimum of the axis range must be set.", Assert.Throws<ArgumentException>(() => AxisRangeHelper.CheckMinValue(null)).Message);
            Assert.Equal("The internal maximum of the axis range must be a finite number.",
                Assert.Throws<ArgumentException>(() => AxisRangeHelper.CheckMaxValueInternal(double.PositiveInfinity)).Message);
        }

        [Fact]
        public void CoordinatesAndBarCentresFollowTheLimits()
        {
            Chart chart = NumericalChart(0, -10, 10, 20);
            chart.Calculate();
            AxisRangeLimits limits = chart.AxisY.Range.Data.Limits;
            // The limits are -10 to 20, so value 5 lies (5 + 10) / 30 of the way along: a third of
            // the span after the... that is half of 100 gives 50, since 15 / 30 = 0.5.
            Assert.Equal(50, AxisCoordCalculator.GetCoord(limits, 5, 100));
            // Values outside the limits, infinity included, are clamped to 0 or to the full
            // length.
            Assert.Equal(new double[] { 0, 100, 100 }, new[] { -15, 25, double.PositiveInfinity }.Select(v => AxisCoordCalculator.GetClampedCoord(limits, v, 100)));

            // Bar ends are clipped to the limits of -10 to 20 before the midpoint is taken. For 10
            // to 30 that gives (10 + 20) / 2 = 15, and for -10 to 20 it gives 5.
            Assert.Equal(15, AxisRangeHelper.CalculateCenterValue(chart.AxisY.Range, new SeriesPointValues(10, 30), false));
            Assert.Equal(5, AxisRangeHelper.CalculateCenterValue(chart.AxisY.Range, new SeriesPointValues(-10, 20), false));
            // This bar lies wholly above the range, and with the last argument true its centre is
            // NaN.
            Assert.True(double.IsNaN(AxisRangeHelper.CalculateCenterValue(chart.AxisY.Range, new SeriesPointValues(25, 40), true)));
            // A negative bar runs from its low value at zero down to its high value.
            Assert.Equal(-5, AxisRangeHelper.CalculateCenterValue(chart.AxisY.Range, new SeriesPointValues(0, -20), false));
        }
    }
}
