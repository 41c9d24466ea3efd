// Stands in for DevExpress.XtraCharts (DevExpress WinForms): own code, written from what the callers in src/ use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts {
	public class AxisTitle {
		public string Text { get; set; }
		public DefaultBoolean Visibility { get; set; }
	}
	public class Axis {
		public AxisTitle Title { get; } = new AxisTitle();
		public string VisibleInPanesSerializable { get; set; }
	}
	public class Diagram : ISupportInitialize {
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class XYDiagram : Diagram {
		public Axis AxisX { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
	}
	public class Legend {
		public DefaultBoolean Visibility { get; set; }
	}
	public class SeriesViewBase : ISupportInitialize {
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class LineSeriesView : SeriesViewBase { }

	public class SeriesPoint {
		public SeriesPoint(double argument, params double[] values) { NumericalArgument = argument; Values = values; }
		public double NumericalArgument { get; }
		public double[] Values { get; }
	}

	/// <summary>A series' points; any change redraws the chart that shows them.</summary>
	public class SeriesPointCollection : Collection<SeriesPoint> {
		internal Series Series;
		void Changed() => Series.Chart?.Invalidate();
		protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Changed(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
		protected override void SetItem(int index, SeriesPoint item) { base.SetItem(index, item); Changed(); }
		protected override void ClearItems() { base.ClearItems(); Changed(); }
	}

	public class Series : ISupportInitialize {
		public Series() { Points = new SeriesPointCollection { Series = this }; }
		public string Name { get; set; }
		public int SeriesID { get; set; }
		public SeriesViewBase View { get; set; }
		public SeriesPointCollection Points { get; }
		internal ChartControl Chart;
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class SeriesCollection : Collection<Series> {
		internal ChartControl Chart;
		protected override void InsertItem(int index, Series item) { item.Chart = Chart; base.InsertItem(index, item); Chart.Invalidate(); }
	}

	/// <summary>Draws its series as lines on XY axes scaled to the points' range, with the axis titles.</summary>
	public class ChartControl : Control, ISupportInitialize {
		static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkViolet };
		public ChartControl() {
			Series = new SeriesCollection { Chart = this };
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
		}
		public Diagram Diagram { get; set; } = new XYDiagram();
		/// <summary>
		/// Legend.Visibility is stored but never read: this stub never draws a legend, while a
		/// DevExpress chart draws one when Visibility is True.
		/// </summary>
		public Legend Legend { get; } = new Legend();
		public SeriesCollection Series { get; }
		public Series[] SeriesSerializable {
			get => Series.ToArray();
			set { Series.Clear(); foreach (var s in value) Series.Add(s); }
		}
		public void BeginInit() { }
		public void EndInit() => Invalidate();

		/// <summary>Writes the chart as drawn at its present size (640x480 before it has one).</summary>
		public void ExportToImage(Stream stream, ImageFormat format) {
			int w = Width > 0 ? Width : 640, h = Height > 0 ? Height : 480;
			using (var bmp = new Bitmap(w, h)) {
				using (var g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, w, h));
				bmp.Save(stream, format);
			}
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Draw(e.Graphics, ClientRectangle);
		}

		void Draw(Graphics g, Rectangle r) {
			g.Clear(BackColor);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			var xy = Diagram as XYDiagram;
			var pts = Series.SelectMany(s => s.Points).Where(p => p.Values.Length > 0).ToList();
			double x0 = pts.Count > 0 ? pts.Min(p => p.NumericalArgument) : 0, x1 = pts.Count > 0 ? pts.Max(p => p.NumericalArgument) : 1;
			double y0 = pts.Count > 0 ? pts.Min(p => p.Values[0]) : 0, y1 = pts.Count > 0 ? pts.Max(p => p.Values[0]) : 1;
			if (x1 <= x0) { x0 -= 1; x1 += 1; }
			if (y1 <= y0) { y0 -= 1; y1 += 1; }
			var plot = Rectangle.FromLTRB(r.Left + 70, r.Top + 10, r.Right - 15, r.Bottom - 45);
			if (plot.Width < 10 || plot.Height < 10) return;
			Func<double, float> X = v => (float)(plot.Left + (v - x0) / (x1 - x0) * plot.Width);
			Func<double, float> Y = v => (float)(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);
			var font = Font;
			var near = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
			var centre = new StringFormat { Alignment = StringAlignment.Center };
			for (int i = 0; i <= 4; i++) {
				double xv = x0 + (x1 - x0) * i / 4, yv = y0 + (y1 - y0) * i / 4;
				g.DrawLine(Pens.Gainsboro, plot.Left, Y(yv), plot.Right, Y(yv));
				g.DrawLine(Pens.Gainsboro, X(xv), plot.Top, X(xv), plot.Bottom);
				g.DrawString(yv.ToString("G4"), font, Brushes.Black, plot.Left - 3, Y(yv), near);
				g.DrawString(xv.ToString("G4"), font, Brushes.Black, X(xv), plot.Bottom + 3, centre);
			}
			g.DrawRectangle(Pens.Gray, plot);
			if (xy != null) {
				g.DrawString(xy.AxisX.Title.Text, font, Brushes.Black, (plot.Left + plot.Right) / 2, r.Bottom - 20, centre);
				var state = g.Save();
				g.TranslateTransform(r.Left + 5, (plot.Top + plot.Bottom) / 2);
				g.RotateTransform(-90);
				g.DrawString(xy.AxisY.Title.Text, font, Brushes.Black, 0, 0, centre);
				g.Restore(state);
			}
			// Every series is drawn as a line, or as a dot when it has one point, in a colour
			// chosen by its index, whatever its View holds; a DevExpress chart draws each series
			// the way its view type sets.
			for (int i = 0; i < Series.Count; i++) {
				var p = Series[i].Points.Where(q => q.Values.Length > 0).Select(q => new PointF(X(q.NumericalArgument), Y(q.Values[0]))).ToArray();
				using (var pen = new Pen(palette[i % palette.Length], 1.5f)) {
					if (p.Length > 1) g.DrawLines(pen, p);
					else if (p.Length == 1) g.FillEllipse(pen.Brush, p[0].X - 2, p[0].Y - 2, 4, 4);
				}
			}
		}
	}
}
