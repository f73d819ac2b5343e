/*
 * Checks the values Chart.Calculate produces per point for each view type: pie and funnel shares,
 * bubble sizes, and the stacked, full-stacked and area stacking. Series are added to a Chart and
 * calculated. The resulting SeriesInfoList is indexed by series, and each point's Values array is
 * compared after rounding. InteractionSeriesContainer is also checked for how it groups series
 * that interact.
 */
namespace Tests
{
    using System;
    using System.Linq;
    using ChartControl;
    using DevExpress.Charts.Native;
    using Xunit;

    public class ChartSeriesTests
    {
        private static SeriesPoint[] Points(params double[] argumentsAndValues)
        {
            // Takes pairs of argument and value. Integer division drops a trailing unpaired
            // number.
            SeriesPoint[] points = new SeriesPoint[argumentsAndValues.Length / 2];
            for (int i = 0; i < points.Length; i++)
            {
                // The argument is formatted with the current culture.
                points[i] = new SeriesPoint(argumentsAndValues[2 * i].ToString(), argumentsAndValues[2 * i + 1]);
            }
            return points;
        }

        private static Chart XYChart()
        {
            return new Chart(new Axis(Scale.Numerical, false), new Axis(Scale.Numerical, true));
        }

        /// <summary>The drawn values of each point of a series, rounded to six places.</summary>
        private static double[][] Values(SeriesInfoList infos, ISeries series)
        {
            // Rounding to six places keeps floating-point noise in shares out of the exact
            // comparisons.
            return infos[series].PointsInfo.Select(info => info.Values.Select(v => Math.Round(v, 6)).ToArray()).ToArray();
        }

        private static double[] Shares(IView view, params double[] values)
        {
            // The chart has no axes, which pie and funnel views do not need. Every point shares
            // the argument "P", and only the first value of each point is returned.
            Chart chart = new Chart(null, null);
            Series series = new Series(view, values.Select(value => new SeriesPoint("P", value)).ToArray());
            chart.Series.Add(series);
            return Values(chart.Calculate(), series).Select(v => v[0]).ToArray();
        }

        [Fact]
        public void PieSlicesAreSharesOfTheTotalAndCarryTheExplodeFlag()
        {
            Chart chart = new Chart(null, null);
            Series pie = new Series(new PieView { ExplodeFilter = new ExplodeFilter("C") }, new SeriesPoint("A", 2), new SeriesPoint("B", -1), new SeriesPoint("C", 6));
            chart.Series.Add(pie);
            SeriesInfoList infos = chart.Calculate();
            // The negative value counts as zero, so the total is 8: 2/8 = 0.25, 0 and 6/8 = 0.75.
            // The second value is 1 only for "C", the slice the ExplodeFilter names.
            Assert.Equal(new[] { new[] { 0.25, 0 }, new[] { 0.0, 0 }, new[] { 0.75, 1 } }, Values(infos, pie));
            // Pie point arguments are the points' indexes.
            Assert.Equal(new double[] { 0, 1, 2 }, infos[pie].PointsInfo.Select(info => info.Argument));
        }

        [Theory]
        [InlineData(new double[] { 0, 0, 0, 0 }, new double[] { 0.25, 0.25, 0.25, 0.25 })]
        [InlineData(new double[] { -1, -3 }, new double[] { 0.25, 0.75 })]
        public void PieSharesOfAllZeroOrAllNegativeValues(double[] values, double[] shares)
        {
            // All zeros split evenly. All negatives are shared by size, so -1 and -3 give 1/4 and
            // 3/4.
            Assert.Equal(shares, Shares(new PieView(), values));
        }

        [Theory]
        [InlineData(new double[] { 10, 5, -3 }, new double[] { 1, 0.5, double.NaN })]
        [InlineData(new double[] { -4, -2 }, new double[] { 1, 0.5 })]
        [InlineData(new double[] { 0, 0 }, new double[] { 1, 1 })]
        public void FunnelValuesAreScaledAgainstTheLargest(double[] values, double[] scaled)
        {
            // Each value is divided by the largest one: 10 gives 1, 5 gives 0.5, and a negative
            // beside positives gives NaN. When all values are negative, -4 is the largest by size.
            // All zeros each give 1.
            Assert.Equal(scaled, Shares(new FunnelView(), values));
        }

        [Fact]
        public void SeriesInteractWithinTheGroupOfTheirViewType()
        {
            Chart chart = XYChart();
            Series line = new Series(new XYView(chart.AxisX, chart.AxisY), Points(1, 10, 2, 20));
            Series other = new Series(new XYView(chart.AxisX, chart.AxisY), Points(1, 5));
            Series bubble = new Series(new BubbleView(chart.AxisX, chart.AxisY), new SeriesPoint("1", 7, 3));
            chart.Series.AddRange(new[] { line, other, bubble });
            chart.Calculate();

            InteractionSeriesContainer container = new InteractionSeriesContainer(chart.Series);
            // The two XY series form one group and the bubble series another, so the container
            // holds two entries. A series that was never added finds no data.
            Assert.Equal(2, container.Count);
            Assert.Same(container.FindInteractionData(line), container.FindInteractionData(other));
            Assert.IsType<BubbleSeriesInteractionData>(container.FindInteractionData(bubble));
            Assert.Null(container.FindInteractionData(new Series(new PieView())));
        }

        [Fact]
        public void BubbleSizesMapTheWeightsOntoTheViewsSizes()
        {
            Chart chart = XYChart();
            BubbleView view = new BubbleView(chart.AxisX, chart.AxisY) { MinSize = 0.5, MaxSize = 1.5 };
            Series bubbles = new Series(view, new SeriesPoint("1", 10, 2), new SeriesPoint("2", 20, 6), new SeriesPoint("3", 30, 10));
            Series equal = new Series(view, new SeriesPoint("1", 5, 4), new SeriesPoint("2", 6, 4));
            chart.Series.AddRange(new[] { bubbles, equal });
            SeriesInfoList infos = chart.Calculate();
            // Each series' weights are mapped linearly onto MinSize to MaxSize: 2 to 10 becomes
            // 0.5 to 1.5, so 6 gives 1.0.
            Assert.Equal(new[] { new[] { 10, 0.5 }, new[] { 20, 1.0 }, new[] { 30, 1.5 } }, Values(infos, bubbles));
            // When every weight of a series is equal there is no span to scale, and each bubble
            // gets MaxSize.
            Assert.Equal(new[] { 1.5, 1.5 }, Values(infos, equal).Select(v => v[1]));
            // The Y range comes from the values only, 5 to 30, with no room added for the bubble
            // sizes.
            Assert.Equal(new[] { 5.0, 30.0 }, new[] { chart.AxisY.Range.Data.Limits.Min, chart.AxisY.Range.Data.Limits.Max });
        }

        [Fact]
        public void StackedSeriesStackEachSignSeparately()
        {
            Chart chart = XYChart();
            StackedView view = new StackedView(chart.AxisX, chart.AxisY);
            Series first = new Series(view, Points(1, 10, 2, -5));
            Series second = new Series(view, Points(1, 20, 2, -10));
            chart.Series.AddRange(new[] { first, second });
            SeriesInfoList infos = chart.Calculate();
            // low, high, 1 for the top segment, the total on that side
            Assert.Equal(new[] { new double[] { 0, 10, 0, 30 }, new double[] { 0, -5, 0, -15 } }, Values(infos, first));
            // At argument 1, 20 stacks on 10 to reach 30. At argument 2, the negatives stack
            // downwards separately, -10 below -5 to reach -15. The axis range covers both totals.
            Assert.Equal(new[] { new double[] { 10, 30, 1, 30 }, new double[] { -5, -15, 1, -15 } }, Values(infos, second));
            Assert.Equal(new[] { -15.0, 30.0 }, new[] { chart.AxisY.Range.Data.Limits.Min, chart.AxisY.Range.Data.Limits.Max });
        }

        [Fact]
        public void FullStackedSeriesStackTheirShareOfEachSide()
        {
            Chart chart = XYChart();
            FullStackedView view = new FullStackedView(chart.AxisX, chart.AxisY);
            Series first = new Series(view, Points(1, 30, 2, -20));
            Series second = new Series(view, Points(1, 10, 2, -5));
            chart.Series.AddRange(new[] { first, second });
            SeriesInfoList infos = chart.Calculate();
            // Each side is divided by its own total: 30 / 40 = 0.75 and -20 / -25 = -0.8.
            Assert.Equal(new[] { new double[] { 0, 0.75 }, new double[] { 0, -0.8 } }, Values(infos, first).Select(v => v.Take(2).ToArray()));
            Assert.Equal(new[] { new double[] { 0.75, 1 }, new double[] { -0.8, -1 } }, Values(infos, second).Select(v => v.Take(2).ToArray()));
        }

        [Fact]
        public void StackedAreaFillsGapsByInterpolationAndZeroAtTheEnds()
        {
            Chart chart = XYChart();
            StackedAreaView view = new StackedAreaView(chart.AxisX, chart.AxisY);
            Series full = new Series(view, Points(1, 10, 2, 20, 3, 30));
            Series gap = new Series(view, Points(1, 10, 3, 30));
            Series late = new Series(view, Points(3, 5));
            Series mixed = new Series(view, Points(1, 5, 2, -5, 3, 5));
            chart.Series.AddRange(new[] { full, gap, late, mixed });
            SeriesInfoList infos = chart.Calculate();
            // The gap series gets a point at argument 2, interpolated as (10 + 30) / 2 = 20, which
            // stacks on the full series' 20 to reach 40.
            Assert.Equal(new double[] { 1, 2, 3 }, infos[gap].PointsInfo.Select(info => info.Argument));
            Assert.Equal(new[] { new double[] { 10, 20 }, new double[] { 20, 40 }, new double[] { 30, 60 } }, Values(infos, gap).Select(v => v.Take(2).ToArray()));
            // The late series counts as zero before its first point. At argument 3 it stacks 5 on
            // 60, reaching 65.
            Assert.Equal(new[] { new double[] { 20, 20 }, new double[] { 40, 40 }, new double[] { 60, 65 } }, Values(infos, late).Select(v => v.Take(2).ToArray()));
            // The tops are 10 + 10 + 0 + 5 = 25 and 30 + 30 + 5 + 5 = 70. The -5 at argument 2
            // leaves the top at 40.
            Assert.Equal(new[] { 25.0, 40, 70 }, Values(infos, mixed).Select(v => v[1]));
        }

        [Fact]
        public void FullStackedAreaCountsTheFilledPointsInTheShares()
        {
            Chart chart = XYChart();
            FullStackedAreaView view = new FullStackedAreaView(chart.AxisX, chart.AxisY);
            Series first = new Series(view, Points(1, 30, 2, 10));
            Series second = new Series(view, Points(1, 10));
            chart.Series.AddRange(new[] { first, second });
            SeriesInfoList infos = chart.Calculate();
            // The second series has no point at argument 2 and is filled there with zero. The
            // first series then takes the whole share at argument 2 (10 / 10 = 1), while at
            // argument 1 it takes 30 / 40 = 0.75.
            Assert.Equal(new[] { new double[] { 0, 0.75 }, new double[] { 0, 1 } }, Values(infos, first).Select(v => v.Take(2).ToArray()));
            Assert.Equal(new[] { new double[] { 0.75, 1 }, new double[] { 1, 1 } }, Values(infos, second).Select(v => v.Take(2).ToArray()));
        }
    }
}
