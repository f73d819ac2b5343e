/*
 * Checks how the chart computes grid lines, minor lines, labels and scale maps. Some tests build
 * GridAndTextData straight from an axis with chosen limits and an axis length. Others add series
 * to a Chart, call Calculate to fill the axis ranges and scale maps, and then read the grid
 * through Chart.GetGridAndText.
 */
namespace Tests
{
    using System;
    using System.Linq;
    using ChartControl;
    using DevExpress.Charts.Native;
    using Xunit;

    public class ChartGridAndScaleTests
    {
        /// <summary>
        /// The same limits object is passed as both limit arguments. Only Min and Max are set on
        /// it; the other values come from the axis range data.
        /// </summary>
        private static GridAndTextData Grid(Axis axis, double min, double max, double length)
        {
            AxisRangeLimits limits = new AxisRangeLimits(axis, axis.RangeData) { Min = min, Max = max };
            return new GridAndTextData(axis, limits, limits, length);
        }

        private static string[] Texts(System.Collections.Generic.IList<AxisTextItem> items)
        {
            return items.Select(item => item.Text).ToArray();
        }

        [Fact]
        public void GridLinesAndLabelsFollowTheAutomaticSpacing()
        {
            Axis axis = new Axis(Scale.Numerical, true);
            axis.AxisLabel.BeginText = "¥";
            GridAndTextData grid = Grid(axis, 0, 100, 400);
            // A range of 0 to 100 over a length of 400 gets an automatic spacing of 20. That gives
            // six lines, with minor lines halfway between them.
            Assert.Equal(20, axis.GridSpacing);
            Assert.Equal(new double[] { 0, 20, 40, 60, 80, 100 }, grid.GridData.Values);
            Assert.Equal(new double[] { 10, 30, 50, 70, 90 }, grid.GridData.MinorValues);
            Assert.Equal(new[] { "¥0", "¥20", "¥40", "¥60", "¥80", "¥100" }, Texts(grid.TextData.PrimaryItems));
        }

        [Fact]
        public void ManualSpacingIsAtLeastOneLineAUnitOfLength()
        {
            // A manual spacing of 0.1 would put 1000 lines on a length of 200. The grid widens it
            // to 0.5, giving 200/... that is 100/0.5 + 1 = 201 lines, while axis.GridSpacing still
            // reports 0.1.
            Axis axis = new Axis(Scale.Numerical, true) { GridSpacingAuto = false, GridSpacing = 0.1 };
            GridAndTextData grid = Grid(axis, 0, 100, 200);
            Assert.Equal(0.1, axis.GridSpacing);
            Assert.Equal(201, grid.GridData.Values.Count);
            Assert.Equal(0.5, grid.GridData.Values[1]);
            // Calculate with these arguments returns 1.0 and 0.05 respectively.
            Assert.Equal(1.0, GridSpacingCalculator.Calculate(100, 0, 30));
            Assert.Equal(0.05, GridSpacingCalculator.Calculate(100, 100, 0.04));
        }

        [Theory]
        [InlineData(-100, -10, new double[] { -100, -80, -60, -40, -20 })]
        [InlineData(-35, 50, new double[] { -20, 0, 20, 40 })]
        [InlineData(7, 93, new double[] { 20, 40, 60, 80 })]
        public void GridLinesCoverNegativePositiveAndZeroCrossingRanges(double min, double max, double[] lines)
        {
            // With a spacing of 20, lines begin at the first multiple at or above the minimum and
            // end at the last multiple at or below the maximum. For example, -35 to 50 gives -20
            // to 40, and 7 to 93 gives 20 to 80.
            Assert.Equal(lines, Grid(new Axis(Scale.Numerical, true), min, max, 400).GridData.Values);
        }

        [Fact]
        public void StaggeredLabelsAlternate()
        {
            Axis axis = new Axis(Scale.Numerical, true);
            // Labels alternate by index between two rows: even-indexed labels go to the primary
            // row and odd-indexed ones to the staggered row.
            axis.AxisLabel.Staggered = true;
            AxisTextData texts = Grid(axis, 0, 100, 400).TextData;
            Assert.Equal(new[] { "0", "40", "80" }, Texts(texts.PrimaryItems));
            Assert.Equal(new[] { "20", "60", "100" }, Texts(texts.StaggeredItems));
        }

        [Fact]
        public void ALogarithmicAxisHasWholePowersAndMinorLinesAlongTheCurve()
        {
            // The Y axis is logarithmic and holds values 1 and 1000.
            Chart chart = new Chart(new Axis(Scale.Numerical, false), new Axis(Scale.Numerical, true));
            chart.AxisY.Logarithmic = true;
            chart.Series.Add(new Series(new XYView(chart.AxisX, chart.AxisY), new SeriesPoint("1", 1), new SeriesPoint("2", 1000)));
            chart.Calculate();
            GridAndTextData grid = Chart.GetGridAndText(chart.AxisY, 300);
            // 1000 maps to a rounding error under 4, and its line still shows.
            Assert.Equal(new double[] { 1, 2, 3, 4 }, grid.GridData.Values);
            // Grid values lie in the transformed space, while the labels show the native powers of
            // ten.
            Assert.Equal(new[] { "1", "10", "100", "1000" }, Texts(grid.TextData.PrimaryItems));
            Transformation log = chart.AxisY.ScaleTypeMap.Transformation;
            // Mapped back through the transformation, the minor lines fall at the native midpoints
            // between neighbouring powers: 5.5, 55 and 550.
            Assert.Equal(new[] { 5.5, 55, 550 }, grid.GridData.MinorValues.Select(value => Math.Round(log.TransformBackward(value), 6)));
            // The forward transform accepts values below one, as the expected results show: -10
            // gives -2, and 0.5 stays 0.5.
            Assert.Equal(-2, log.TransformForward(-10), 9);
            Assert.Equal(0.5, log.TransformForward(0.5));
        }

        [Fact]
        public void QualitativeCategoriesFollowTheSortedSeriesFirst()
        {
            Chart chart = new Chart(new Axis(Scale.Qualitative, false), new Axis(Scale.Numerical, true));
            XYView view = new XYView(chart.AxisX, chart.AxisY);
            Series unsorted = new Series(view, new SeriesPoint("A", 1), new SeriesPoint("C", 2), new SeriesPoint("B", 3));
            chart.Series.Add(unsorted);
            chart.Series.Add(new Series(view, new SeriesPoint("D", 1)));
            chart.Series.Add(new Series(view, new SeriesPoint("B", 1)) { IsPointsSorted = true });
            // The first series is unsorted and holds A, C and B; D and a sorted B follow in later
            // series.
            chart.Calculate();

            QualitativeMap map = (QualitativeMap)chart.AxisX.ScaleTypeMap;
            // The expected categories are A, C, B, D: the unsorted series' order, then D; the
            // repeated B does not appear twice.
            Assert.Equal(new[] { "A", "C", "B", "D" }, map.GetValues());
            // Internal arguments are category indexes in that list.
            Assert.Equal(new double[] { 0, 1, 2 }, unsorted.ActualPoints.Select(point => point.InternalArgument));
            // An unknown category maps to -1.
            Assert.Equal(-1, map.NativeToInternal("Z"));
            // An internal value of 2.5 gives the category at index 2. An index past the end gives
            // an empty string.
            Assert.Equal(new object[] { "B", "" }, new[] { map.InternalToNative(2.5), map.InternalToNative(4) });
        }

        [Fact]
        public void DateTimeArgumentsMapToDaysAndShowAsDates()
        {
            Chart chart = new Chart(new Axis(Scale.DateTime, false), new Axis(Scale.Numerical, true));
            Series series = new Series(new XYView(chart.AxisX, chart.AxisY), new SeriesPoint("2026-01-01", 5), new SeriesPoint("2026-01-03", 7));
            chart.Series.Add(series);
            chart.Calculate();
            ScaleTypeMap map = chart.AxisX.ScaleTypeMap;
            // Internal date arguments are counted in days, so two dates two days apart differ by
            // exactly 2.
            Assert.Equal(2.0, series.ActualPoints[1].InternalArgument - series.ActualPoints[0].InternalArgument, 9);
            Assert.Equal(new object[] { new DateTime(2026, 1, 1), new DateTime(2026, 1, 3) }, new[] { map.MinAxisValue, map.MaxAxisValue });
            Assert.Equal(new object[] { new DateTime(2026, 1, 1), new DateTime(2026, 1, 3) },
                new[] { chart.AxisX.Range.Data.Limits.MinValue, chart.AxisX.Range.Data.Limits.MaxValue });

            GridAndTextData grid = Chart.GetGridAndText(chart.AxisX, 400);
            // Over a length of 400, the two-day range gets a spacing of one day. Each label is
            // that day in the current culture's short date format.
            Assert.Equal(1, chart.AxisX.GridSpacing);
            Assert.Equal(new[] { 1, 2, 3 }.Select(day => new DateTime(2026, 1, day).ToString("d")), Texts(grid.TextData.PrimaryItems));
            // Text that is not a date fails the DateTime check but passes the Qualitative one.
            Assert.False(ScaleTypeMap.CheckArgumentScaleType(new SeriesPoint("abc", 1), Scale.DateTime));
            Assert.True(ScaleTypeMap.CheckArgumentScaleType(new SeriesPoint("abc", 1), Scale.Qualitative));
        }

        [Fact]
        public void ASingleDateIsWidenedByADayOnEachSide()
        {
            Chart chart = new Chart(new Axis(Scale.DateTime, false), new Axis(Scale.Numerical, true));
            chart.Series.Add(new Series(new XYView(chart.AxisX, chart.AxisY), new SeriesPoint("2026-01-01", 5)));
            chart.Calculate();
            // A range made of a single date cannot have zero width, so it is widened by one day on
            // each side.
            Assert.Equal(new object[] { new DateTime(2025, 12, 31), new DateTime(2026, 1, 2) },
                new[] { chart.AxisX.Range.Data.Limits.MinValue, chart.AxisX.Range.Data.Limits.MaxValue });
        }
    }
}
