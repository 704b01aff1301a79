// Stand-in for the host's business graphics control (VBusinessGraphics): a chart on the list
// screens, drawing column series itself (the framework's chart control is missing under Mono).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VBusinessGraphics
{
    public partial class ChartControl : UserControl
    {
        private static readonly Color[] sColors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };
        public IList<string> Labels { get; private set; } = new List<string>();
        public IDictionary<string, IList<decimal>> Series { get; private set; } = new Dictionary<string, IList<decimal>>();
        public bool ChartDisplayNavigationButtons { get; set; }
        public int ChartLegendColumns { get; set; }
        public int ChartMaxVisibleSeriesValues { get; set; }
        public bool ChartValueLabelsVisible { get; set; }
        public string ChartTitleText { get; set; }
        public string ChartXLabel { get; set; }
        public string ChartYLabel { get; set; }

        public ChartControl() { DoubleBuffered = true; BackColor = Color.White; }

        /// <summary>Shows one column series per name, the values over the labels.</summary>
        public void ShowSeries(string title, IList<string> labels, IDictionary<string, IList<decimal>> series)
        {
            ChartTitleText = title;
            Labels = labels;
            Series = series;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawString(ChartTitleText ?? "", Font, Brushes.Black, 4, 4);
            if (Labels.Count == 0 || Series.Count == 0) return;
            decimal max = Math.Max(1, Series.Values.SelectMany(v => v).Select(Math.Abs).DefaultIfEmpty(1).Max());
            Rectangle area = new Rectangle(40, 24, Math.Max(10, Width - 60), Math.Max(10, Height - 70));
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            float slot = (float)area.Width / Labels.Count;
            float bar = slot * 0.8f / Series.Count;
            int s = 0;
            foreach (KeyValuePair<string, IList<decimal>> pair in Series)
            {
                using (Brush b = new SolidBrush(sColors[s % sColors.Length]))
                {
                    for (int i = 0; i < Labels.Count && i < pair.Value.Count; i++)
                    {
                        float h = (float)(Math.Abs(pair.Value[i]) / max) * area.Height;
                        float x = area.Left + i * slot + slot * 0.1f + s * bar;
                        g.FillRectangle(b, x, area.Bottom - h, Math.Max(1, bar - 1), h);
                        if (ChartValueLabelsVisible) g.DrawString(pair.Value[i].ToString("N0"), Font, Brushes.Black, x, area.Bottom - h - 14);
                    }
                    g.FillRectangle(b, area.Left + s * 120, area.Bottom + 24, 10, 10);
                    g.DrawString(pair.Key, Font, Brushes.Black, area.Left + s * 120 + 12, area.Bottom + 22);
                }
                s++;
            }
            for (int i = 0; i < Labels.Count; i++) g.DrawString(Labels[i], Font, Brushes.Black, area.Left + i * slot, area.Bottom + 4);
        }
    }
}
