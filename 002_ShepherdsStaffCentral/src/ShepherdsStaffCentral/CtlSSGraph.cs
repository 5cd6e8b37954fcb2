/*
 * Shows the tables passed to InitChart as a chart, with a sidebar of display options beside it.
 * InitChart stores the data, the titles and the field count, adjusts which options are visible,
 * rebuilds the titles and chart area, then calls DrawChart. DrawChart reads every option control
 * and rebinds the series from scratch. Event handlers either call DrawChart again for changes that
 * need new series, or change the chart directly for cheap toggles. Until InitChart has run,
 * mdtData is null and DrawChart does nothing.
 */
using System;
using System.Data;
using System.Drawing;
using static System.Reflection.MethodBase;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System.IO;
using ShepherdsStaffCentral.Properties;
using static ShepherdsStaffCentral.SS_ErrorHandling;

namespace ShepherdsStaffCentral
{
    public partial class CtlSSGraph : UserControl
    {
        /// <summary>
        /// Only element 0 is ever read by DrawChart; it must have an X1 column, and also X2 and Y1
        /// when two fields are crossed.
        /// </summary>
        private DataTable[] mdtData;

        //////  Default Chart Properties: ///////////////
        private bool mbDataBindAcrossTable;
        /// <summary>
        /// Field count from InitChart: exactly 2 turns on cross-table binding and hides Pie, and
        /// exactly 1 lets DrawChart tie the legend to the Pie choice.
        /// </summary>
        private int mintNumXFields;

        private string mstrTopTitle = string.Empty;
        private string mstrLeftTitle = string.Empty;
        private string mstrBottomTitle = string.Empty;

        /// <summary>
        /// Colour lists cycled by the Color and Canvas buttons; the two indices below start at 0,
        /// so the first canvas colour is White.
        /// </summary>
        private Color[] mcolorChart = new Color[10];
        private Color[] mcolorCanvas = new Color[11];
        int mintLastChartColor, mintLastCanvasColor;
        //------------------------------

        public CtlSSGraph()
        {
            InitializeComponent();

            // mintNumXFields is still 0 here, so SetupUI leaves cross-table binding off until
            // InitChart sets the real count.
            SetupUI();
        }

        public void ShowChartLegend(bool bValue)
        {
            // Assumes at least one legend exists; InitChart never clears Legends, so the
            // designer's Legend1 stays. The next DrawChart may overwrite this setting from the
            // legend checkbox.
            chart1.Legends[0].Enabled = bValue;
        }

        //InitChart
        //Date: December 2017
        //Purpose: Initialize the chart to the settings determined by the data to graph.
        //This Sub must ALWAYS be called with the data to graph before the chart is used.
        public void InitChart(DataTable[] dt,
                             string strTopTitle,
                             string strLeftTitle,
                             string strBottomTitle,
                             int intNumXFields)
        {

            //===========================================================
            // Subroutine that must be called before each new Chart view
            //===========================================================
            try
            {
                //set the data to the data provided
                mdtData = dt;

                //set the titles to the provided titles
                mstrTopTitle = strTopTitle;
                mstrLeftTitle = strLeftTitle;
                mstrBottomTitle = strBottomTitle;

                //This represents the number of methods of classification by which data may be categorized 
                //If this number is less than 2, it will not be performed.
                mintNumXFields = intNumXFields;
                // Switching from Pie to Column here raises the radio CheckedChanged handlers,
                // which redraw with the new data before the titles and chart area below are
                // rebuilt; the final DrawChart call then redraws with them.
                if (mintNumXFields == 2)
                {
                    mbDataBindAcrossTable = true;
                    rdoTypePie.Visible = false;
                    if (rdoTypePie.Checked) { rdoTypeColumn.Checked = true; }
                    lblOptions.Visible = true;
                    chkFlipValues.Visible = true;
                }
                else
                {
                    // Any other count, including 0, 1 or 3, binds the first table directly with no
                    // crossing.
                    mbDataBindAcrossTable = false;
                    rdoTypePie.Visible = true;
                    lblOptions.Visible = false;
                    chkFlipValues.Visible = false;
                }

                //Initialize the Title
                chart1.Titles.Clear();
                chart1.Titles.Add(mstrTopTitle);
                // Keeps the default title font family and only changes the size to 14.
                chart1.Titles[0].Font = new System.Drawing.Font(chart1.Titles[0].Font.FontFamily.Name, 14);

                // The new chart area starts with default settings, so DrawChart must reapply the
                // grid, 3D, margin and canvas colour to it.
                chart1.ChartAreas.Clear();
                chart1.ChartAreas.Add("ChartArea1");
                chart1.ChartAreas[0].AxisY.Title = mstrLeftTitle;
                chart1.ChartAreas[0].AxisX.Title = mstrBottomTitle;

                //Draw the chart
                DrawChart();

            }
            catch (Exception exError)
            {
                // Errors are reported through ProcessError with this class and method name, so the
                // control stays usable after bad input.
                ProcessError(this, exError, string.Empty, GetCurrentMethod().DeclaringType.Name,
                    GetCurrentMethod().Name, 0, string.Empty);
            }

        }

        //DrawChart
        //Date: April 2017
        //Purpose: Assign the data to the Chart provided the data/options/ect were previously set up in InitChart
        private void DrawChart()
        {
            try
            {
                //There must be data so just quit if there is no data to display.
                if (mdtData == null) { return; }

                //Apply settings based off checkboxes
                chart1.ChartAreas[0].AxisX.IsMarginVisible = rdoTypeColumn.Checked || rdoTypeBar.Checked ? chkShowMargin.Checked : false;
                // The margin line above follows chkShowMargin only for Column and Bar; Line,
                // Spline and Pie always get no X margin.
                chart1.ChartAreas[0].Area3DStyle.Enable3D = chk3D.Checked;
                // The two grid checkboxes map to the X and Y axis grids; their handlers set the
                // same properties, so both places must stay in step.
                chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = chkShowHorizontalGridLines.Checked;
                chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
                chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = chkShowVerticalGridLines.Checked;
                chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
                // Reapplies the canvas colour chosen with btnBackground, because InitChart
                // replaces the chart area.
                chart1.ChartAreas[0].BackColor = mcolorCanvas[mintLastCanvasColor];

                // Series are rebuilt by the binding below, so colours set per series by btnColor
                // are lost on every redraw.
                chart1.Series.Clear();

                //Optionally databind across a sequence of tables (the second chart field)
                if (mbDataBindAcrossTable && mintNumXFields == 2)
                {
                    //DataBindCrossTable only displays values 0 for a custom class,
                    //so an anonymous class (which follows a general replica of this class) is used

                    //Databind across two table columns to the fields provided
                    var q = from row in mdtData[0].AsEnumerable()
                            select new
                            {
                                // Values are turned into strings. Example: rows (North, A, 5),
                                // (North, B, 7) and (South, A, 3) give series North and South over
                                // X values A and B; Flip swaps them, giving series A and B over
                                // North and South.
                                X1 = row["X1"].ToString(),
                                X2 = row["X2"].ToString(),
                                Y1 = row["Y1"].ToString(),
                            };

                    //q always has 3 columns - the field, and two values for the fields to cross. Always
                    if (chkFlipValues.Checked)
                    {
                        chart1.DataBindCrossTable(q, "X2", "X1", "Y1", "");
                    }
                    else
                    {
                        chart1.DataBindCrossTable(q, "X1", "X2", "Y1", "");
                    }
                }
                else
                {
                    // Binds the first table's default view with X1 as the X values; the binding
                    // makes the other columns into series.
                    chart1.DataBindTable(mdtData[0].DefaultView, "X1");
                }

                //Format Based Off Checkboxes
                foreach (System.Windows.Forms.DataVisualization.Charting.Series s in chart1.Series)
                {
                    // The same type, width and label setting go to every series the binding made.
                    s.ChartType = GetChartType();
                    s.BorderWidth = 3;
                    s.IsValueShownAsLabel = chkShowValues.Checked;
                }

                //Always show the legend when pies are drawn, otherwise display based off prescription
                if (chart1.Legends.Count == 1 && mintNumXFields == 1)
                {
                    // Setting Checked raises chkShowLegend_CheckedChanged only when the value
                    // changes. Example: going from Column to Pie checks the box, and the handler
                    // turns the legend on; going back unchecks it.
                    chkShowLegend.Checked = rdoTypePie.Checked;
                }
                else
                {
                    // With two fields, or with other than one legend, the checkbox is simply
                    // applied to the first legend.
                    chart1.Legends[0].Enabled = chkShowLegend.Checked;
                }
            }
            catch (Exception exError)
            {
                ProcessError(this, exError, string.Empty, GetCurrentMethod().DeclaringType.Name,
                    GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        //SetupUI
        //Date: April 2017
        //Purpose: Initialize the UI elements and set key default values
        private void SetupUI()
        {
            try
            {
                //this allows databinding across tables
                mbDataBindAcrossTable = (mintNumXFields == 2);

                // 11 canvas colours; index 0 is the starting background.
                mcolorCanvas[0] = Color.White;
                mcolorCanvas[1] = Color.WhiteSmoke;
                mcolorCanvas[2] = Color.LightCyan;
                mcolorCanvas[3] = Color.MintCream;
                mcolorCanvas[4] = Color.LavenderBlush;
                mcolorCanvas[5] = Color.FloralWhite;
                mcolorCanvas[6] = Color.LightGray;
                mcolorCanvas[7] = Color.LightBlue;
                mcolorCanvas[8] = Color.RosyBrown;
                mcolorCanvas[9] = Color.LightSlateGray;
                mcolorCanvas[10] = Color.Linen;

                // 10 series colours, used only when btnColor is not cycling the built-in palettes.
                mcolorChart[0] = Color.CornflowerBlue;
                mcolorChart[1] = Color.DarkSeaGreen;
                mcolorChart[2] = Color.LightSeaGreen;
                mcolorChart[3] = Color.LightSlateGray;
                mcolorChart[4] = Color.RosyBrown;
                mcolorChart[5] = Color.LightCoral;
                mcolorChart[6] = Color.SteelBlue;
                mcolorChart[7] = Color.CadetBlue;
                mcolorChart[8] = Color.Tan;
                mcolorChart[9] = Color.DarkGray;
            }
            catch (Exception exError)
            {
                ProcessError(this, exError, string.Empty, GetCurrentMethod().DeclaringType.Name,
                    GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// The first checked button wins, and Column is the fallback if none is checked.
        /// </summary>
        private SeriesChartType GetChartType()
        {
            if (rdoTypeColumn.Checked) { return SeriesChartType.Column; }
            if (rdoTypeBar.Checked) { return SeriesChartType.Bar; }
            if (rdoTypePie.Checked) { return SeriesChartType.Pie; }
            if (rdoTypeLine.Checked) { return SeriesChartType.Line; }
            if (rdoTypeSpline.Checked) { return SeriesChartType.Spline; }
            return SeriesChartType.Column;
        }

        /// <summary>
        /// Changes the 3D view in place without rebinding the series.
        /// </summary>
        private void chk3D_CheckedChanged(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].Area3DStyle.Enable3D = chk3D.Checked;
        }

        /// <summary>
        /// A radio switch raises CheckedChanged on both the button losing the check and the one
        /// gaining it, so DrawChart runs twice for each change of type.
        /// </summary>
        private void rdoTypeColumn_CheckedChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        private void rdoTypeBar_CheckedChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        private void rdoTypePie_CheckedChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        private void rdoTypeLine_CheckedChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        /// <summary>
        /// Updates the labels in place; DrawChart applies the same setting on its next run.
        /// </summary>
        private void chkShowValues_CheckedChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.DataVisualization.Charting.Series s in chart1.Series)
            {
                s.IsValueShownAsLabel = chkShowValues.Checked;
            }
        }

        private void rdoTypeSpline_CheckedChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        private void chkShowHorizontalGridLines_CheckedChanged(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = chkShowHorizontalGridLines.Checked;
        }

        private void chkShowVerticalGridLines_CheckedChanged(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = chkShowVerticalGridLines.Checked;
        }

        /// <summary>
        /// Needs a full redraw because whether the margin applies depends on the chart type.
        /// </summary>
        private void chkShowMargin_CheckedChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        /// <summary>
        /// Unlike DrawChart, this sets every legend, not just the first.
        /// </summary>
        private void chkShowLegend_CheckedChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.DataVisualization.Charting.Legend l in chart1.Legends)
            {
                l.Enabled = chkShowLegend.Checked;
            }
        }

        private void chkFlipValues_CheckedChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        /// <summary>
        /// Renders the chart as a PNG in memory, loads it as a Bitmap and puts it on the clipboard;
        /// the streams are disposed after that. Nothing in this class sets the button icon back
        /// after it changes to the done image.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                //Save the chart as a bitmap, then copy to the clipboard
                using (MemoryStream imgStream = new MemoryStream())
                {
                    chart1.SaveImage(imgStream, ChartImageFormat.Png);
                    using (Bitmap imageObj = new Bitmap(imgStream))
                    {
                        Clipboard.SetImage(imageObj);
                    }
                }

                //notify the user that the copy has occured
                btnCopy.Image = Resources.Graph_CopyComplete_16x;
            }
            catch (Exception exError)
            {
                ProcessError(this, exError, string.Empty, GetCurrentMethod().DeclaringType.Name,
                    GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {

            // Pie charts and crossed charts hold many colours, so a built-in palette is cycled
            // instead. Example: Bright, Light, Pastel, SemiTransparent, Excel, SeaGreen,
            // EarthTones, then back to Bright. Any palette not listed, including the starting one,
            // goes to Bright.
            if (rdoTypePie.Checked || mintNumXFields >= 2)
            {
                switch (chart1.Palette)
                {
                    case ChartColorPalette.Bright:
                        chart1.Palette = ChartColorPalette.Light;
                        break;
                    case ChartColorPalette.Light:
                        chart1.Palette = ChartColorPalette.Pastel;
                        break;
                    case ChartColorPalette.Pastel:
                        chart1.Palette = ChartColorPalette.SemiTransparent;
                        break;
                    case ChartColorPalette.SemiTransparent:
                        chart1.Palette = ChartColorPalette.Excel;
                        break;
                    case ChartColorPalette.Excel:
                        chart1.Palette = ChartColorPalette.SeaGreen;
                        break;
                    case ChartColorPalette.SeaGreen:
                        chart1.Palette = ChartColorPalette.EarthTones;
                        break;
                    default:
                        chart1.Palette = ChartColorPalette.Bright;
                        break;
                }
            }
            else
            {
                // The index goes up before use, so the first click gives DarkSeaGreen (index 1),
                // and after index 9 it wraps to 0.
                mintLastChartColor++;
                if (mintLastChartColor >= mcolorChart.Length) { mintLastChartColor = 0; }

                foreach (System.Windows.Forms.DataVisualization.Charting.Series s in chart1.Series)
                {
                    s.Color = mcolorChart[mintLastChartColor];
                }
            }
            
        }

        private void pnlColors_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnBackground_Click(object sender, EventArgs e)
        {
            // Same wrap as the series colours: the first click gives WhiteSmoke, and after Linen
            // (index 10) it goes back to White. The index is kept, so DrawChart reapplies this
            // colour after a rebind.
            mintLastCanvasColor++;
            if (mintLastCanvasColor >= mcolorCanvas.Length) { mintLastCanvasColor = 0; }

            chart1.ChartAreas[0].BackColor = mcolorCanvas[mintLastCanvasColor];
        }
    }
}
