// Stand-in for the Microsoft Chart Controls (System.Windows.Forms.DataVisualization.Charting):
// Mono's build of that assembly throws NotImplementedException from every chart. This plain
// renderer keeps the types and members the project's code calls and draws the bound data as
// columns, bars, lines or a pie, with titles, axis titles, value labels and a legend.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Spline, Bar, Column, Area, Pie }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif, Emf, EmfDual, EmfPlus }
    public enum Docking { Top, Right, Bottom, Left }

    public class ChartNamedElement
    {
        public string Name { get; set; } = string.Empty;
    }

    /// <summary>Elements found by index or by name; Add(name) makes a new element of that name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement, new()
    {
        public T this[string name] { get { return this.First(x => x.Name == name); } }

        // The chart repaints when its series or titles change (the points are bound in the same handler).
        internal Action Changed;
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }

        public virtual T Add(string name)
        {
            T item = new T { Name = name };
            Add(item);
            return item;
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        /// <summary>
        /// Interval and IsMarginVisible are never read: the value axis always gets five evenly
        /// spaced labels from min to max.
        /// </summary>
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea3DStyle
    {
        /// <summary>
        /// Enable3D is kept but never read, so charts stay flat here, unlike the Microsoft chart,
        /// which draws the area in 3D.
        /// </summary>
        public bool Enable3D { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public Title(string text, Docking docking) : this(text) { Docking = docking; }
        public Title(string text, Docking docking, Font font, Color color) : this(text, docking) { Font = font; ForeColor = color; }
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public Color ForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Docking is stored but never read by Draw: every title is stacked and centred at the top,
        /// whereas the Microsoft chart places a title on its docked side.
        /// </summary>
        public Docking Docking { get; set; } = Docking.Top;
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        /// <summary>A new title showing the given text.</summary>
        public override Title Add(string text)
        {
            Title t = new Title(text) { Name = text };
            Add(t);
            return t;
        }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; } = string.Empty;
        public double[] YValues { get; set; } = new double[1];
        public Color Color { get; set; } = Color.Empty;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint AddXY(object xValue, double yValue)
        {
            DataPoint p = new DataPoint { AxisLabel = Convert.ToString(xValue, CultureInfo.CurrentCulture) };
            p.YValues[0] = yValue;
            Add(p);
            return p;
        }

        /// <summary>One point for each item: its xField value as the label and its yFields value as the height.</summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            // yFields is read as a single field and otherFields is ignored, unlike the Microsoft
            // chart, which takes several comma-separated Y fields and binds otherFields to point
            // properties such as labels.
            Clear();
            foreach (object item in dataSource)
            {
                AddXY(Chart.ReadField(item, xField), Chart.ToDouble(Chart.ReadField(item, yFields)));
            }
        }
    }

    public class Series : ChartNamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string ChartArea { get; set; } = string.Empty;
        public string Legend { get; set; } = string.Empty;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public int BorderWidth { get; set; } = 1;
        public bool IsValueShownAsLabel { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Dictionary<ChartColorPalette, Color[]> mdicPalettes = new Dictionary<ChartColorPalette, Color[]>
        {
            { ChartColorPalette.Bright, new[] { Color.Green, Color.Blue, Color.Purple, Color.Lime, Color.Fuchsia, Color.Teal, Color.Yellow, Color.Gray } },
            { ChartColorPalette.Light, new[] { Color.Lavender, Color.LavenderBlush, Color.PeachPuff, Color.LemonChiffon, Color.MistyRose, Color.Honeydew, Color.AliceBlue, Color.WhiteSmoke } },
            { ChartColorPalette.Pastel, new[] { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink } },
            { ChartColorPalette.SemiTransparent, new[] { Color.FromArgb(150, 255, 0, 0), Color.FromArgb(150, 0, 128, 0), Color.FromArgb(150, 0, 0, 255), Color.FromArgb(150, 255, 255, 0), Color.FromArgb(150, 0, 255, 255), Color.FromArgb(150, 255, 0, 255) } },
            { ChartColorPalette.Excel, new[] { Color.FromArgb(153, 153, 255), Color.FromArgb(153, 51, 102), Color.FromArgb(255, 255, 204), Color.FromArgb(204, 255, 255), Color.FromArgb(102, 0, 102), Color.FromArgb(255, 128, 128), Color.FromArgb(0, 102, 204) } },
            { ChartColorPalette.SeaGreen, new[] { Color.SeaGreen, Color.MediumAquamarine, Color.SteelBlue, Color.DarkCyan, Color.CadetBlue, Color.MediumSeaGreen, Color.MediumTurquoise, Color.LightSteelBlue } },
            { ChartColorPalette.EarthTones, new[] { Color.FromArgb(255, 128, 0), Color.DarkGoldenrod, Color.FromArgb(192, 64, 0), Color.OliveDrab, Color.Peru, Color.FromArgb(192, 192, 0), Color.ForestGreen, Color.Chocolate } },
        };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series.Changed = Titles.Changed = Invalidate;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.BrightPastel;
        public Color BorderlineColor { get; set; } = Color.Empty;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        internal static object ReadField(object item, string strField)
        {
            if (item is System.Data.DataRow row) return row.Table.Columns.Contains(strField) ? row[strField] : null;
            PropertyDescriptor prop = TypeDescriptor.GetProperties(item)[strField];
            return prop == null ? null : prop.GetValue(item);
        }

        internal static double ToDouble(object value)
        {
            return value == null || value == DBNull.Value || !double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out double d) ? 0 : d;
        }

        /// <summary>The xField value of each item labels the points; every other field becomes a series of its own.</summary>
        public void DataBindTable(IEnumerable dataSource, string xField)
        {
            Series.Clear();
            foreach (object item in dataSource)
            {
                if (Series.Count == 0)
                {
                    foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(item))
                    {
                        if (prop.Name != xField) Series.Add(prop.Name);
                    }
                }
                foreach (Series s in Series)
                {
                    s.Points.AddXY(ReadField(item, xField), ToDouble(ReadField(item, s.Name)));
                }
            }
            Invalidate();
        }

        /// <summary>One series for each distinct seriesGroupByField value, its points labelled by xField and as high as yFields.</summary>
        public void DataBindCrossTable(IEnumerable dataSource, string seriesGroupByField, string xField, string yFields, string otherFields)
        {
            Series.Clear();
            foreach (object item in dataSource)
            {
                string strSeries = Convert.ToString(ReadField(item, seriesGroupByField), CultureInfo.CurrentCulture);
                Series s = Series.FirstOrDefault(x => x.Name == strSeries) ?? Series.Add(strSeries);
                s.Points.AddXY(ReadField(item, xField), ToDouble(ReadField(item, yFields)));
            }
            Invalidate();
        }

        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                // EMF formats are saved as PNG here; the Microsoft chart writes a metafile for
                // them.
                ImageFormat fmt = format == ChartImageFormat.Jpeg ? ImageFormat.Jpeg : format == ChartImageFormat.Bmp ? ImageFormat.Bmp
                    : format == ChartImageFormat.Gif ? ImageFormat.Gif : format == ChartImageFormat.Tiff ? ImageFormat.Tiff : ImageFormat.Png;
                bmp.Save(imageStream, fmt);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            if (!BorderlineColor.IsEmpty) using (Pen pen = new Pen(BorderlineColor)) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        private Color SeriesColor(int i, Series s)
        {
            if (s != null && !s.Color.IsEmpty) return s.Color;
            // Palettes missing from mdicPalettes take the Pastel colours here: the default
            // BrightPastel, Grayscale, Berry, Chocolate, Fire and None. The Microsoft chart gives
            // each of these its own colours.
            Color[] colors = mdicPalettes.TryGetValue(Palette, out Color[] c) ? c : mdicPalettes[ChartColorPalette.Pastel];
            return colors[i % colors.Length];
        }

        private void Draw(Graphics g, Rectangle rc)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            // Only the first chart area and the first legend are drawn, and Series.ChartArea and
            // Series.Legend are never read; the Microsoft chart lays out several areas and
            // legends.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            Font fnt = Font;
            int top = rc.Top + 4;
            foreach (Title t in Titles.Where(x => x.Text.Length > 0))
            {
                SizeF sz = g.MeasureString(t.Text, t.Font);
                using (Brush b = new SolidBrush(t.ForeColor)) g.DrawString(t.Text, t.Font, b, rc.Left + (rc.Width - sz.Width) / 2, top);
                top += (int)sz.Height + 2;
            }
            List<Series> lstSeries = Series.Where(x => x.Points.Count > 0).ToList();
            bool bPie = lstSeries.Count > 0 && lstSeries[0].ChartType == SeriesChartType.Pie;
            int right = rc.Right - 6;
            if (Legends.Count > 0 && Legends[0].Enabled && lstSeries.Count > 0)
            {
                string[] names = bPie ? lstSeries[0].Points.Select(p => p.AxisLabel).ToArray() : lstSeries.Select(s => s.Name).ToArray();
                int w = (int)names.Select(n => g.MeasureString(n, fnt).Width).DefaultIfEmpty(0).Max() + 24;
                right -= w;
                for (int i = 0; i < names.Length; i++)
                {
                    using (Brush b = new SolidBrush(SeriesColor(i, bPie ? null : lstSeries[i]))) g.FillRectangle(b, right + 6, top + i * 16 + 3, 10, 10);
                    g.DrawString(names[i], Legends[0].Font ?? fnt, Brushes.Black, right + 20, top + i * 16);
                }
            }
            Rectangle plot = Rectangle.FromLTRB(rc.Left + 50, top + 6, right - 6, rc.Bottom - 40);
            if (plot.Width < 10 || plot.Height < 10 || lstSeries.Count == 0) return;
            using (Brush b = new SolidBrush(area.BackColor)) g.FillRectangle(b, plot);
            if (bPie)
            {
                DrawPie(g, plot, lstSeries[0], fnt);
                return;
            }
            DrawAxes(g, plot, area, lstSeries, fnt);
        }

        private void DrawPie(Graphics g, Rectangle plot, Series s, Font fnt)
        {
            double total = s.Points.Sum(p => Math.Max(0, p.YValues[0]));
            if (total <= 0) return;
            int d = Math.Min(plot.Width, plot.Height);
            Rectangle pie = new Rectangle(plot.Left + (plot.Width - d) / 2, plot.Top + (plot.Height - d) / 2, d, d);
            float start = -90;
            for (int i = 0; i < s.Points.Count; i++)
            {
                float sweep = (float)(360 * Math.Max(0, s.Points[i].YValues[0]) / total);
                using (Brush b = new SolidBrush(SeriesColor(i, null))) g.FillPie(b, pie, start, sweep);
                if (s.IsValueShownAsLabel && sweep > 0)
                {
                    double a = (start + sweep / 2) * Math.PI / 180;
                    g.DrawString(s.Points[i].YValues[0].ToString("G", CultureInfo.CurrentCulture), s.Font ?? fnt, Brushes.Black,
                        (float)(pie.Left + d / 2 + Math.Cos(a) * d / 3) - 8, (float)(pie.Top + d / 2 + Math.Sin(a) * d / 3) - 6);
                }
                start += sweep;
            }
        }

        private void DrawAxes(Graphics g, Rectangle plot, ChartArea area, List<Series> lstSeries, Font fnt)
        {
            bool bHorizontal = lstSeries[0].ChartType == SeriesChartType.Bar;
            // As the real chart places text X values: by the point's index, one slot a point, so repeated labels stay apart.
            List<string> labels = Enumerable.Range(0, lstSeries.Max(s => s.Points.Count))
                .Select(i => lstSeries.First(s => s.Points.Count > i).Points[i].AxisLabel).ToList();
            double max = Math.Max(1, lstSeries.SelectMany(s => s.Points).Max(p => p.YValues[0]));
            double min = Math.Min(0, lstSeries.SelectMany(s => s.Points).Min(p => p.YValues[0]));
            Func<double, float> valuePos = v => bHorizontal ? plot.Left + (float)((v - min) / (max - min) * plot.Width)
                                                            : plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
            float slot = (float)(bHorizontal ? plot.Height : plot.Width) / labels.Count;
            // Only the Y axis major grid is read; AxisX.MajorGrid is ignored, though the Microsoft
            // chart draws it.
            using (Pen gridPen = new Pen(area.AxisY.MajorGrid.LineColor))
            {
                for (int i = 0; i <= 4; i++)
                {
                    double v = min + (max - min) * i / 4;
                    float pos = valuePos(v);
                    if (area.AxisY.MajorGrid.Enabled)
                    {
                        if (bHorizontal) g.DrawLine(gridPen, pos, plot.Top, pos, plot.Bottom); else g.DrawLine(gridPen, plot.Left, pos, plot.Right, pos);
                    }
                    string s = v.ToString("G4", CultureInfo.CurrentCulture);
                    if (bHorizontal) g.DrawString(s, area.AxisY.LabelStyle.Font ?? fnt, Brushes.Black, pos - 8, plot.Bottom + 2);
                    else g.DrawString(s, area.AxisY.LabelStyle.Font ?? fnt, Brushes.Black, plot.Left - 46, pos - 7);
                }
            }
            g.DrawRectangle(Pens.Gray, plot);
            for (int i = 0; i < labels.Count; i++)
            {
                float center = (bHorizontal ? plot.Top : plot.Left) + slot * (i + 0.5f);
                if (bHorizontal) g.DrawString(labels[i], area.AxisX.LabelStyle.Font ?? fnt, Brushes.Black, new RectangleF(plot.Left - 50, center - 7, 48, 14));
                else g.DrawString(labels[i], area.AxisX.LabelStyle.Font ?? fnt, Brushes.Black, new RectangleF(center - slot / 2, plot.Bottom + 2, slot, 14),
                    new StringFormat { Alignment = StringAlignment.Center });
            }
            for (int si = 0; si < lstSeries.Count; si++)
            {
                Series s = lstSeries[si];
                Color col = SeriesColor(si, s);
                List<PointF> pts = new List<PointF>();
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    float bar = slot * 0.8f / lstSeries.Count;
                    float start = (bHorizontal ? plot.Top : plot.Left) + slot * i + slot * 0.1f + bar * si;
                    float v = valuePos(p.YValues[0]), zero = valuePos(0);
                    RectangleF r;
                    // Point and Area series take the else branch and are drawn as plain lines,
                    // unlike the Microsoft chart's markers and filled areas.
                    if (s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar)
                    {
                        r = bHorizontal ? RectangleF.FromLTRB(Math.Min(v, zero), start, Math.Max(v, zero), start + bar) : RectangleF.FromLTRB(start, Math.Min(v, zero), start + bar, Math.Max(v, zero));
                        using (Brush b = new SolidBrush(p.Color.IsEmpty ? col : p.Color)) g.FillRectangle(b, r);
                    }
                    else
                    {
                        float c = (bHorizontal ? plot.Top : plot.Left) + slot * (i + 0.5f);
                        pts.Add(bHorizontal ? new PointF(v, c) : new PointF(c, v));
                        r = new RectangleF(pts[pts.Count - 1], SizeF.Empty);
                    }
                    if (s.IsValueShownAsLabel)
                    {
                        g.DrawString(p.YValues[0].ToString("G", CultureInfo.CurrentCulture), s.Font ?? fnt, Brushes.Black, bHorizontal ? r.Right + 2 : r.Left, bHorizontal ? r.Top : r.Top - 14);
                    }
                }
                if (pts.Count > 1)
                {
                    using (Pen pen = new Pen(col, Math.Max(1, s.BorderWidth)))
                    {
                        if (s.ChartType == SeriesChartType.Spline) g.DrawCurve(pen, pts.ToArray()); else g.DrawLines(pen, pts.ToArray());
                    }
                }
            }
            if (area.AxisX.Title.Length > 0) g.DrawString(area.AxisX.Title, area.AxisX.TitleFont ?? fnt, Brushes.Black, plot.Left + plot.Width / 2 - 20, plot.Bottom + 18);
            if (area.AxisY.Title.Length > 0) g.DrawString(area.AxisY.Title, area.AxisY.TitleFont ?? fnt, Brushes.Black, plot.Left - 46, plot.Top - 16);
        }
    }
}
