// Stand-in for the chart control, which is not in this repository: the steps it takes to lay out
// a chart, handing its axes and series to the chart calculations.
using System;
using System.Collections.Generic;
using DevExpress.Charts.Native;
namespace ChartControl {
	public class Chart {
		readonly List<ISeries> series = new List<ISeries>();
		public Axis AxisX { get; private set; }
		public Axis AxisY { get; private set; }
		public List<ISeries> Series { get { return series; } }
		/// <summary>
		/// A chart of XY series on the two axes, or of pies and funnels when they are null.
		/// </summary>
		public Chart(Axis axisX, Axis axisY) {
			AxisX = axisX;
			AxisY = axisY;
		}
		SeriesList CreateSeriesList(Scale scale) {
			SeriesList list = new SeriesList(scale, series.Count);
			list.AddRange(series);
			return list;
		}
		/// <summary>
		/// Scale maps, internal arguments and values, series interaction, the axes' transformations
		/// and ranges; returns the series infos the chart is drawn from.
		/// </summary>
		public SeriesInfoList Calculate() {
			if(AxisX != null) {
				AxisX.UpdateMapsAndValueContainers(CreateSeriesList(AxisX.Scale));
				AxisY.UpdateMapsAndValueContainers(CreateSeriesList(AxisY.Scale));
			}
			ScaleTypeMap.UpdateSeriesPointsArgument(series);
			ScaleTypeMap.UpdateSeriesPointsValues(series);
			InteractionSeriesContainer container = new InteractionSeriesContainer(series);
			container.CalculateSeriesInteraction();
			if(AxisX != null)
				foreach(ISeries item in series) {
					AxisX.ScaleTypeMap.UpdateTransformationByArguments(item);
					AxisY.ScaleTypeMap.UpdateTransformationByValues((XYSeriesInteractionData)container.FindInteractionData(item), item);
				}
			SeriesInfoList infos = container.CalculateSeriesInfo();
			if(AxisX != null) {
				AxisRangeLimitsCalculator.UpdateAxisRange(AxisX, infos.Values, new MinMaxArgumentsAccessor());
				AxisRangeLimitsCalculator.UpdateAxisRange(AxisY, infos.Values, new MinMaxValuesAccessor());
			}
			return infos;
		}
		/// <summary>
		/// The grid lines and label texts of an axis drawn over the given length.
		/// </summary>
		public static GridAndTextData GetGridAndText(Axis axis, double length) {
			return new GridAndTextData(axis, axis.Range.Data.Limits, axis.Range.ScrollingData.Limits, length);
		}
	}
}
