namespace ShepherdsStaffCentral
{
    partial class CtlSSGraph
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlSSGraph));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlSidebar = new System.Windows.Forms.Panel();
            this.pnlColors = new System.Windows.Forms.Panel();
            this.btnCopy = new ShepherdsStaffCentral.CtlSSButton();
            this.btnBackground = new ShepherdsStaffCentral.CtlSSButton();
            this.btnColor = new ShepherdsStaffCentral.CtlSSButton();
            this.lblOptions = new System.Windows.Forms.Label();
            this.pnlShow = new System.Windows.Forms.Panel();
            this.lblShow = new System.Windows.Forms.Label();
            this.chk3D = new System.Windows.Forms.CheckBox();
            this.chkShowHorizontalGridLines = new System.Windows.Forms.CheckBox();
            this.chkShowVerticalGridLines = new System.Windows.Forms.CheckBox();
            this.chkShowMargin = new System.Windows.Forms.CheckBox();
            this.chkShowLegend = new System.Windows.Forms.CheckBox();
            this.chkShowValues = new System.Windows.Forms.CheckBox();
            this.pnlChartType = new System.Windows.Forms.Panel();
            this.rdoTypeColumn = new System.Windows.Forms.RadioButton();
            this.rdoTypeBar = new System.Windows.Forms.RadioButton();
            this.rdoTypePie = new System.Windows.Forms.RadioButton();
            this.rdoTypeLine = new System.Windows.Forms.RadioButton();
            this.rdoTypeSpline = new System.Windows.Forms.RadioButton();
            this.chkFlipValues = new System.Windows.Forms.CheckBox();
            this.chkDataBindAcrossTable = new System.Windows.Forms.CheckBox();
            this.pnlGraph = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.pnlSidebar.SuspendLayout();
            this.pnlColors.SuspendLayout();
            this.pnlShow.SuspendLayout();
            this.pnlChartType.SuspendLayout();
            this.pnlGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(699, 475);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // pnlSidebar
            // 
            this.pnlSidebar.AutoScroll = true;
            this.pnlSidebar.BackColor = System.Drawing.Color.White;
            this.pnlSidebar.Controls.Add(this.pnlColors);
            this.pnlSidebar.Controls.Add(this.lblOptions);
            this.pnlSidebar.Controls.Add(this.pnlShow);
            this.pnlSidebar.Controls.Add(this.pnlChartType);
            this.pnlSidebar.Controls.Add(this.chkFlipValues);
            this.pnlSidebar.Controls.Add(this.chkDataBindAcrossTable);
            this.pnlSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSidebar.Location = new System.Drawing.Point(699, 0);
            this.pnlSidebar.Name = "pnlSidebar";
            this.pnlSidebar.Size = new System.Drawing.Size(199, 475);
            this.pnlSidebar.TabIndex = 0;
            // 
            // pnlColors
            // 
            this.pnlColors.Controls.Add(this.btnCopy);
            this.pnlColors.Controls.Add(this.btnBackground);
            this.pnlColors.Controls.Add(this.btnColor);
            this.pnlColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColors.Location = new System.Drawing.Point(0, 257);
            this.pnlColors.Name = "pnlColors";
            this.pnlColors.Size = new System.Drawing.Size(199, 69);
            this.pnlColors.TabIndex = 2;
            this.pnlColors.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlColors_Paint);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnCopy.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCopy.DisplayFocusCues = false;
            this.btnCopy.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopy.ForeColor = System.Drawing.Color.Black;
            this.btnCopy.Image = global::ShepherdsStaffCentral.Properties.Resources.Graph_Copy_16x;
            this.btnCopy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCopy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCopy.Location = new System.Drawing.Point(133, 11);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(53, 46);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "Copy";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnBackground
            // 
            this.btnBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnBackground.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnBackground.DisplayFocusCues = false;
            this.btnBackground.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnBackground.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBackground.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackground.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackground.ForeColor = System.Drawing.Color.Black;
            this.btnBackground.Image = ((System.Drawing.Image)(resources.GetObject("btnBackground.Image")));
            this.btnBackground.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBackground.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBackground.Location = new System.Drawing.Point(72, 11);
            this.btnBackground.Margin = new System.Windows.Forms.Padding(4);
            this.btnBackground.Name = "btnBackground";
            this.btnBackground.Size = new System.Drawing.Size(53, 46);
            this.btnBackground.TabIndex = 1;
            this.btnBackground.Text = "Canvas";
            this.btnBackground.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBackground.UseVisualStyleBackColor = false;
            this.btnBackground.Click += new System.EventHandler(this.btnBackground_Click);
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.Transparent;
            this.btnColor.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnColor.DisplayFocusCues = false;
            this.btnColor.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor.ForeColor = System.Drawing.Color.Black;
            this.btnColor.Image = ((System.Drawing.Image)(resources.GetObject("btnColor.Image")));
            this.btnColor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnColor.Location = new System.Drawing.Point(11, 11);
            this.btnColor.Margin = new System.Windows.Forms.Padding(4);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(53, 46);
            this.btnColor.TabIndex = 0;
            this.btnColor.Text = "Color";
            this.btnColor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.Location = new System.Drawing.Point(12, 332);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(50, 14);
            this.lblOptions.TabIndex = 3;
            this.lblOptions.Text = "Options";
            // 
            // pnlShow
            // 
            this.pnlShow.Controls.Add(this.lblShow);
            this.pnlShow.Controls.Add(this.chk3D);
            this.pnlShow.Controls.Add(this.chkShowHorizontalGridLines);
            this.pnlShow.Controls.Add(this.chkShowVerticalGridLines);
            this.pnlShow.Controls.Add(this.chkShowMargin);
            this.pnlShow.Controls.Add(this.chkShowLegend);
            this.pnlShow.Controls.Add(this.chkShowValues);
            this.pnlShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShow.Location = new System.Drawing.Point(0, 92);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Size = new System.Drawing.Size(199, 165);
            this.pnlShow.TabIndex = 1;
            // 
            // lblShow
            // 
            this.lblShow.AutoSize = true;
            this.lblShow.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShow.Location = new System.Drawing.Point(12, 6);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(38, 14);
            this.lblShow.TabIndex = 0;
            this.lblShow.Text = "Show";
            // 
            // chk3D
            // 
            this.chk3D.AutoSize = true;
            this.chk3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk3D.Location = new System.Drawing.Point(18, 27);
            this.chk3D.Name = "chk3D";
            this.chk3D.Size = new System.Drawing.Size(42, 19);
            this.chk3D.TabIndex = 1;
            this.chk3D.Text = "3D";
            this.chk3D.UseVisualStyleBackColor = true;
            this.chk3D.CheckedChanged += new System.EventHandler(this.chk3D_CheckedChanged);
            // 
            // chkShowHorizontalGridLines
            // 
            this.chkShowHorizontalGridLines.AutoSize = true;
            this.chkShowHorizontalGridLines.Checked = true;
            this.chkShowHorizontalGridLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowHorizontalGridLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowHorizontalGridLines.Location = new System.Drawing.Point(18, 48);
            this.chkShowHorizontalGridLines.Name = "chkShowHorizontalGridLines";
            this.chkShowHorizontalGridLines.Size = new System.Drawing.Size(111, 19);
            this.chkShowHorizontalGridLines.TabIndex = 2;
            this.chkShowHorizontalGridLines.Text = "Horizontal lines";
            this.chkShowHorizontalGridLines.UseVisualStyleBackColor = true;
            this.chkShowHorizontalGridLines.CheckedChanged += new System.EventHandler(this.chkShowHorizontalGridLines_CheckedChanged);
            // 
            // chkShowVerticalGridLines
            // 
            this.chkShowVerticalGridLines.AutoSize = true;
            this.chkShowVerticalGridLines.Checked = true;
            this.chkShowVerticalGridLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowVerticalGridLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowVerticalGridLines.Location = new System.Drawing.Point(18, 69);
            this.chkShowVerticalGridLines.Name = "chkShowVerticalGridLines";
            this.chkShowVerticalGridLines.Size = new System.Drawing.Size(95, 19);
            this.chkShowVerticalGridLines.TabIndex = 3;
            this.chkShowVerticalGridLines.Text = "Vertical lines";
            this.chkShowVerticalGridLines.UseVisualStyleBackColor = true;
            this.chkShowVerticalGridLines.CheckedChanged += new System.EventHandler(this.chkShowVerticalGridLines_CheckedChanged);
            // 
            // chkShowMargin
            // 
            this.chkShowMargin.AutoSize = true;
            this.chkShowMargin.Checked = true;
            this.chkShowMargin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowMargin.Location = new System.Drawing.Point(18, 90);
            this.chkShowMargin.Name = "chkShowMargin";
            this.chkShowMargin.Size = new System.Drawing.Size(65, 19);
            this.chkShowMargin.TabIndex = 4;
            this.chkShowMargin.Text = "Margin";
            this.chkShowMargin.UseVisualStyleBackColor = true;
            this.chkShowMargin.CheckedChanged += new System.EventHandler(this.chkShowMargin_CheckedChanged);
            // 
            // chkShowLegend
            // 
            this.chkShowLegend.AutoSize = true;
            this.chkShowLegend.Checked = true;
            this.chkShowLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowLegend.Location = new System.Drawing.Point(18, 131);
            this.chkShowLegend.Name = "chkShowLegend";
            this.chkShowLegend.Size = new System.Drawing.Size(68, 19);
            this.chkShowLegend.TabIndex = 6;
            this.chkShowLegend.Text = "Legend";
            this.chkShowLegend.UseVisualStyleBackColor = true;
            this.chkShowLegend.CheckedChanged += new System.EventHandler(this.chkShowLegend_CheckedChanged);
            // 
            // chkShowValues
            // 
            this.chkShowValues.AutoSize = true;
            this.chkShowValues.Checked = true;
            this.chkShowValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowValues.Location = new System.Drawing.Point(18, 110);
            this.chkShowValues.Name = "chkShowValues";
            this.chkShowValues.Size = new System.Drawing.Size(115, 19);
            this.chkShowValues.TabIndex = 5;
            this.chkShowValues.Text = "Values on graph";
            this.chkShowValues.UseVisualStyleBackColor = true;
            this.chkShowValues.CheckedChanged += new System.EventHandler(this.chkShowValues_CheckedChanged);
            // 
            // pnlChartType
            // 
            this.pnlChartType.Controls.Add(this.rdoTypeColumn);
            this.pnlChartType.Controls.Add(this.rdoTypeBar);
            this.pnlChartType.Controls.Add(this.rdoTypePie);
            this.pnlChartType.Controls.Add(this.rdoTypeLine);
            this.pnlChartType.Controls.Add(this.rdoTypeSpline);
            this.pnlChartType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChartType.Location = new System.Drawing.Point(0, 0);
            this.pnlChartType.Name = "pnlChartType";
            this.pnlChartType.Size = new System.Drawing.Size(199, 92);
            this.pnlChartType.TabIndex = 0;
            // 
            // rdoTypeColumn
            // 
            this.rdoTypeColumn.AutoSize = true;
            this.rdoTypeColumn.Checked = true;
            this.rdoTypeColumn.Location = new System.Drawing.Point(18, 15);
            this.rdoTypeColumn.Name = "rdoTypeColumn";
            this.rdoTypeColumn.Size = new System.Drawing.Size(68, 19);
            this.rdoTypeColumn.TabIndex = 0;
            this.rdoTypeColumn.TabStop = true;
            this.rdoTypeColumn.Text = "Column";
            this.rdoTypeColumn.UseVisualStyleBackColor = true;
            this.rdoTypeColumn.CheckedChanged += new System.EventHandler(this.rdoTypeColumn_CheckedChanged);
            // 
            // rdoTypeBar
            // 
            this.rdoTypeBar.AutoSize = true;
            this.rdoTypeBar.Location = new System.Drawing.Point(105, 15);
            this.rdoTypeBar.Name = "rdoTypeBar";
            this.rdoTypeBar.Size = new System.Drawing.Size(44, 19);
            this.rdoTypeBar.TabIndex = 1;
            this.rdoTypeBar.Text = "Bar";
            this.rdoTypeBar.UseVisualStyleBackColor = true;
            this.rdoTypeBar.CheckedChanged += new System.EventHandler(this.rdoTypeBar_CheckedChanged);
            // 
            // rdoTypePie
            // 
            this.rdoTypePie.AutoSize = true;
            this.rdoTypePie.Location = new System.Drawing.Point(18, 58);
            this.rdoTypePie.Name = "rdoTypePie";
            this.rdoTypePie.Size = new System.Drawing.Size(43, 19);
            this.rdoTypePie.TabIndex = 4;
            this.rdoTypePie.Text = "Pie";
            this.rdoTypePie.UseVisualStyleBackColor = true;
            this.rdoTypePie.CheckedChanged += new System.EventHandler(this.rdoTypePie_CheckedChanged);
            // 
            // rdoTypeLine
            // 
            this.rdoTypeLine.AutoSize = true;
            this.rdoTypeLine.Location = new System.Drawing.Point(18, 36);
            this.rdoTypeLine.Name = "rdoTypeLine";
            this.rdoTypeLine.Size = new System.Drawing.Size(49, 19);
            this.rdoTypeLine.TabIndex = 2;
            this.rdoTypeLine.Text = "Line";
            this.rdoTypeLine.UseVisualStyleBackColor = true;
            this.rdoTypeLine.CheckedChanged += new System.EventHandler(this.rdoTypeLine_CheckedChanged);
            // 
            // rdoTypeSpline
            // 
            this.rdoTypeSpline.AutoSize = true;
            this.rdoTypeSpline.Location = new System.Drawing.Point(105, 36);
            this.rdoTypeSpline.Name = "rdoTypeSpline";
            this.rdoTypeSpline.Size = new System.Drawing.Size(60, 19);
            this.rdoTypeSpline.TabIndex = 3;
            this.rdoTypeSpline.Text = "Spline";
            this.rdoTypeSpline.UseVisualStyleBackColor = true;
            this.rdoTypeSpline.CheckedChanged += new System.EventHandler(this.rdoTypeSpline_CheckedChanged);
            // 
            // chkFlipValues
            // 
            this.chkFlipValues.AutoSize = true;
            this.chkFlipValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFlipValues.Location = new System.Drawing.Point(18, 349);
            this.chkFlipValues.Name = "chkFlipValues";
            this.chkFlipValues.Size = new System.Drawing.Size(84, 19);
            this.chkFlipValues.TabIndex = 4;
            this.chkFlipValues.Text = "Flip values";
            this.chkFlipValues.UseVisualStyleBackColor = true;
            this.chkFlipValues.CheckedChanged += new System.EventHandler(this.chkFlipValues_CheckedChanged);
            // 
            // chkDataBindAcrossTable
            // 
            this.chkDataBindAcrossTable.BackColor = System.Drawing.Color.Khaki;
            this.chkDataBindAcrossTable.Checked = true;
            this.chkDataBindAcrossTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataBindAcrossTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataBindAcrossTable.Location = new System.Drawing.Point(126, 332);
            this.chkDataBindAcrossTable.Name = "chkDataBindAcrossTable";
            this.chkDataBindAcrossTable.Size = new System.Drawing.Size(60, 20);
            this.chkDataBindAcrossTable.TabIndex = 5;
            this.chkDataBindAcrossTable.Text = "Databind across table";
            this.chkDataBindAcrossTable.UseVisualStyleBackColor = false;
            this.chkDataBindAcrossTable.Visible = false;
            // 
            // pnlGraph
            // 
            this.pnlGraph.Controls.Add(this.chart1);
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(699, 475);
            this.pnlGraph.TabIndex = 2;
            // 
            // CtlSSGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlGraph);
            this.Controls.Add(this.pnlSidebar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtlSSGraph";
            this.Size = new System.Drawing.Size(898, 475);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.pnlSidebar.ResumeLayout(false);
            this.pnlSidebar.PerformLayout();
            this.pnlColors.ResumeLayout(false);
            this.pnlShow.ResumeLayout(false);
            this.pnlShow.PerformLayout();
            this.pnlChartType.ResumeLayout(false);
            this.pnlChartType.PerformLayout();
            this.pnlGraph.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel pnlSidebar;
        private System.Windows.Forms.CheckBox chk3D;
        private System.Windows.Forms.RadioButton rdoTypeLine;
        private System.Windows.Forms.RadioButton rdoTypePie;
        private System.Windows.Forms.RadioButton rdoTypeBar;
        private System.Windows.Forms.RadioButton rdoTypeColumn;
        private System.Windows.Forms.Panel pnlGraph;
        private System.Windows.Forms.RadioButton rdoTypeSpline;
        private System.Windows.Forms.CheckBox chkShowVerticalGridLines;
        private System.Windows.Forms.CheckBox chkShowHorizontalGridLines;
        private System.Windows.Forms.CheckBox chkShowValues;
        private System.Windows.Forms.CheckBox chkShowMargin;
        private CtlSSButton btnBackground;
        private System.Windows.Forms.CheckBox chkDataBindAcrossTable;
        private System.Windows.Forms.CheckBox chkShowLegend;
        private System.Windows.Forms.CheckBox chkFlipValues;
        private System.Windows.Forms.Panel pnlColors;
        private System.Windows.Forms.Panel pnlChartType;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Panel pnlShow;
        private System.Windows.Forms.Label lblShow;
        private CtlSSButton btnCopy;
        private CtlSSButton btnColor;
    }
}
