using DevExpress.XtraCharts;

namespace obdator.TORVATRO.CL
{
    /// <summary>
    /// One series of a chart, filled point by point with (time, pressure).
    /// </summary>
    public class PlotXY
    {
        private Series Ser;

        public PlotXY(ChartControl Chart, int SeriesIndex)
        {
            this.Ser = Chart.Series[SeriesIndex];
        }

        /// <summary>
        /// Adds the point and drops the oldest ones beyond Limit.
        /// </summary>
        public void addWithLimit(MeasPoint P, int Limit)
        {
            this.Ser.Points.Add(new SeriesPoint(P.Time, P.Pressure));
            while (this.Ser.Points.Count > Limit)
                this.Ser.Points.RemoveAt(0);
        }

        public void clear()
        {
            this.Ser.Points.Clear();
        }
    }
}
