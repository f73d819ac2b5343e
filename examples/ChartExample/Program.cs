// Example: lays out a chart as the chart control does (through its stand-in in stubs/): three
// series of monthly sales on an XY view, then prints the scale map, the series infos, the axis
// ranges, the grid lines and label texts, and a few point coordinates.
namespace ChartExample
{
    using System;
    using System.Linq;
    using ChartControl;
    using DevExpress.Charts.Native;

    internal static class Program
    {
        private static void Main()
        {
            // The X axis is an argument axis with a qualitative scale, and the Y axis is a value
            // axis, so Y's scale map is built from the points' values.
            Axis axisX = new Axis(Scale.Qualitative, false);
            Axis axisY = new Axis(Scale.Numerical, true);
            // On the value axis, CalcCorrection adds a twentieth of the span as the side margin on
            // each side. On the argument axis it returns 0.
            axisX.RangeData.SideMarginsEnabled = true;
            axisY.RangeData.SideMarginsEnabled = true;
            axisY.RangeData.AlwaysShowZeroLevel = true;
            axisY.AxisLabel.EndText = " 件";
            XYView view = new XYView(axisX, axisY);
            Chart chart = new Chart(axisX, axisY);
            // Only this series is marked as already sorted. The others list their months as given.
            chart.Series.Add(new Series(view, new SeriesPoint("一月", 120), new SeriesPoint("二月", 95), new SeriesPoint("三月", 140)) { IsPointsSorted = true });
            chart.Series.Add(new Series(view, new SeriesPoint("一月", 60), new SeriesPoint("三月", 75), new SeriesPoint("四月", 30)));
            chart.Series.Add(new Series(view, new SeriesPoint("二月", 20), new SeriesPoint("四月", 45)));

            // Calculate replaces each axis' ScaleTypeMap with a new one, so the map and the limits
            // must be read after this call. The cast on the next line holds only because axis X's
            // scale is qualitative.
            SeriesInfoList infos = chart.Calculate();
            Console.WriteLine("categories: " + string.Join(", ", ((QualitativeMap)axisX.ScaleTypeMap).GetValues()));
            foreach (ISeries series in chart.Series)
            {
                // The list is a dictionary keyed by series, so every series added to the chart has
                // an entry. Series 3, for example, spans values 20..45.
                SeriesInfo info = infos[series];
                Console.WriteLine("series {0}: arguments {1}..{2}, values {3}..{4}", chart.Series.IndexOf(series) + 1,
                    info.MinMaxArguments.LowValue, info.MinMaxArguments.HighValue, info.MinMaxValues.LowValue, info.MinMaxValues.HighValue);
            }
            PrintAxis("X", axisX, 400);
            PrintAxis("Y", axisY, 300);

            // Coordinates use the same lengths, 400 and 300, as PrintAxis, so the points line up
            // with the printed grid lines.
            AxisRangeLimits x = axisX.Range.Data.Limits, y = axisY.Range.Data.Limits;
            foreach (SeriesPointInfo point in infos[chart.Series[0]].PointsInfo)
            {
                Console.WriteLine("point {0} = {1}: at ({2:0.#}, {3:0.#})", point.SeriesPoint.Argument, point.SeriesPoint.Values[0],
                    AxisCoordCalculator.GetCoord(x, point.Argument, 400), AxisCoordCalculator.GetCoord(y, point.Values[0], 300));
            }
        }

        private static void PrintAxis(string name, Axis axis, double length)
        {
            AxisRangeLimits limits = axis.Range.Data.Limits;
            // With automatic spacing, the grid calculation writes GridSpacing back to the axis.
            // That is why the spacing is printed only after this call.
            GridAndTextData grid = Chart.GetGridAndText(axis, length);
            Console.WriteLine("axis {0}: {1}..{2} ({3}..{4}), grid spacing {5}", name, limits.MinValue, limits.MaxValue, limits.Min, limits.Max, axis.GridSpacing);
            Console.WriteLine("  grid lines: " + string.Join(", ", grid.GridData.Values));
            Console.WriteLine("  labels: " + string.Join(", ", grid.TextData.PrimaryItems.Select(item => item.Text)));
        }
    }
}
