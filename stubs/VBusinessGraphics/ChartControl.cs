// Stand-in for the host's business graphics control (VBusinessGraphics): a chart on the list screens,
// drawn by the framework's chart control.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace VBusinessGraphics
{
    public partial class ChartControl : UserControl
    {
        public readonly Chart Chart = new Chart();
        public bool ChartDisplayNavigationButtons { get; set; }
        public int ChartLegendColumns { get; set; }
        public int ChartMaxVisibleSeriesValues { get; set; }
        public bool ChartValueLabelsVisible { get; set; }
        public string ChartTitleText { get; set; }
        public string ChartXLabel { get; set; }
        public string ChartYLabel { get; set; }

        public ChartControl()
        {
            Chart.Dock = DockStyle.Fill;
            Chart.ChartAreas.Add(new ChartArea("Main"));
            Chart.Legends.Add(new Legend("Legend"));
            Controls.Add(Chart);
        }

        /// <summary>Shows one column series per name, the values over the labels.</summary>
        public void ShowSeries(string title, IList<string> labels, IDictionary<string, IList<decimal>> series)
        {
            ChartTitleText = title;
            Chart.Titles.Clear();
            Chart.Titles.Add(title ?? "");
            Chart.Series.Clear();
            foreach (KeyValuePair<string, IList<decimal>> s in series)
            {
                Series cs = new Series(s.Key) { ChartType = SeriesChartType.Column, IsValueShownAsLabel = ChartValueLabelsVisible };
                for (int i = 0; i < labels.Count && i < s.Value.Count; i++) cs.Points.AddXY(labels[i], (double)s.Value[i]);
                Chart.Series.Add(cs);
            }
            Chart.ChartAreas[0].AxisX.Title = ChartXLabel;
            Chart.ChartAreas[0].AxisY.Title = ChartYLabel;
        }
    }
}
