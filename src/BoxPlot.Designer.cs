using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace BoxPlot
{
    public class BoxPlot : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.DataVisualization.Charting.Chart BoxPlotChart;
        private System.Windows.Forms.Label lblOutlierMin;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblQ25;
        private System.Windows.Forms.Label lblQ75;
        private System.Windows.Forms.Label lblMedian;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblOutlierMax;

        private string iTitleChart = "Box Plot";

        private string iYAxisDesc = "Y-Achsenbeschreibung";

        private double[] iDataArray = { 1.00000, 10.21202, 31.92587, 59.55465, 84.08000, 109.06460, 1.00000 };

        [global::System.ComponentModel.Description("DatenArray")]
        [global::System.ComponentModel.Category("Data")]
        public double[] DataArray
        {
            get
            {
                return iDataArray;
            }
            set
            {
                this.iDataArray = value;
                if (this.Created)
                {
                    BoxPlot_Load(this, EventArgs.Empty);
                }
            }
        }

        [global::System.ComponentModel.Description("Titel of Chart")]
        [global::System.ComponentModel.Category("Data")]
        public string TitleChart
        {
            get
            {
                return iTitleChart;
            }
            set
            {
                this.iTitleChart = value;
                if (this.Created)
                {
                    BoxPlot_Load(this, EventArgs.Empty);
                }
            }
        }

        [global::System.ComponentModel.Description("Y-Axis Description")]
        [global::System.ComponentModel.Category("Data")]
        public string YAxisDesc
        {
            get
            {
                return iYAxisDesc;
            }
            set
            {
                this.iYAxisDesc = value;
                if (this.Created)
                {
                    BoxPlot_Load(this, EventArgs.Empty);
                }
            }
        }


        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public BoxPlot()
        {
            InitializeComponent();
        }

        private void BoxPlot_Load(object sender, EventArgs e)
        {
            BoxPlotChart.Titles.Clear();
            BoxPlotChart.Series["s1"].Points.Clear();
            lblOutlierMin.Visible = false;
            lblOutlierMax.Visible = false;
            BoxPlotChart.Titles.Add(new Title(iTitleChart, Docking.Top, new Font("Tahoma", 20), Color.Black));
            BoxPlotChart.ChartAreas[0].AxisY.Title = iYAxisDesc;

            BoxPlotChart.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineWidth = 0;
            BoxPlotChart.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineWidth = 0;
            BoxPlotChart.Series["s1"].Points.AddXY(0, iDataArray[1], iDataArray[5], iDataArray[2], iDataArray[4], iDataArray[3], iDataArray[3]);
            BoxPlotChart.Series["s1"]["BoxPlotShowAverage"] = "false";

            if (iDataArray[0] > 0 || iDataArray[0] < 0)
            {
                lblOutlierMin.Visible = true;
                lblOutlierMin.Text = "Ausreißer: " + Convert.ToString(iDataArray[0]) + "%";
            }
            if (iDataArray[6] > 0 || iDataArray[6] < 0)
            {
                lblOutlierMax.Visible = true;
                lblOutlierMax.Text = "Ausreißer: " + Convert.ToString(iDataArray[6]) + "%";
            }

            BoxPlotChart.ChartAreas["ChartArea1"].BackColor = Color.White;
            BoxPlotChart.Series["s1"].Points[0].Color = Color.FromArgb(79, 129, 219);
            lblMax.Text = "Max: " + iDataArray[5];
            lblQ75.Text = "Q75: " + iDataArray[4];
            lblMedian.Text = "Median: " + iDataArray[3];
            lblQ25.Text = "Q25: " + iDataArray[2];
            lblMin.Text = "Min: " + iDataArray[1];
        }
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.BoxPlotChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblOutlierMin = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblQ25 = new System.Windows.Forms.Label();
            this.lblQ75 = new System.Windows.Forms.Label();
            this.lblMedian = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblOutlierMax = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BoxPlotChart)).BeginInit();
            this.SuspendLayout();
            // 
            // BoxPlotChart
            // 
            this.BoxPlotChart.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.BoxPlotChart.ChartAreas.Add(chartArea1);
            this.BoxPlotChart.Location = new System.Drawing.Point(3, 0);
            this.BoxPlotChart.Name = "BoxPlotChart";
            this.BoxPlotChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Grayscale;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.BoxPlot;
            series1.Name = "s1";
            series1.YValuesPerPoint = 6;
            this.BoxPlotChart.Series.Add(series1);
            this.BoxPlotChart.Size = new System.Drawing.Size(341, 370);
            this.BoxPlotChart.TabIndex = 0;
            this.BoxPlotChart.Text = "BoxPlot";
            // 
            // lblOutlierMin
            // 
            this.lblOutlierMin.AutoSize = true;
            this.lblOutlierMin.Location = new System.Drawing.Point(351, 115);
            this.lblOutlierMin.Name = "lblOutlierMin";
            this.lblOutlierMin.Size = new System.Drawing.Size(60, 13);
            this.lblOutlierMin.TabIndex = 1;
            this.lblOutlierMin.Text = "Outlier Min:";
            this.lblOutlierMin.Visible = false;
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(351, 147);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(30, 13);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "Min: ";
            // 
            // lblQ25
            // 
            this.lblQ25.AutoSize = true;
            this.lblQ25.Location = new System.Drawing.Point(351, 179);
            this.lblQ25.Name = "lblQ25";
            this.lblQ25.Size = new System.Drawing.Size(33, 13);
            this.lblQ25.TabIndex = 4;
            this.lblQ25.Text = "Q25: ";
            // 
            // lblQ75
            // 
            this.lblQ75.AutoSize = true;
            this.lblQ75.Location = new System.Drawing.Point(351, 243);
            this.lblQ75.Name = "lblQ75";
            this.lblQ75.Size = new System.Drawing.Size(33, 13);
            this.lblQ75.TabIndex = 7;
            this.lblQ75.Text = "Q75: ";
            // 
            // lblMedian
            // 
            this.lblMedian.AutoSize = true;
            this.lblMedian.Location = new System.Drawing.Point(351, 211);
            this.lblMedian.Name = "lblMedian";
            this.lblMedian.Size = new System.Drawing.Size(48, 13);
            this.lblMedian.TabIndex = 6;
            this.lblMedian.Text = "Median: ";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(351, 275);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(33, 13);
            this.lblMax.TabIndex = 9;
            this.lblMax.Text = "Max: ";
            // 
            // lblOutlierMax
            // 
            this.lblOutlierMax.AutoSize = true;
            this.lblOutlierMax.Location = new System.Drawing.Point(351, 307);
            this.lblOutlierMax.Name = "lblOutlierMax";
            this.lblOutlierMax.Size = new System.Drawing.Size(66, 13);
            this.lblOutlierMax.TabIndex = 11;
            this.lblOutlierMax.Text = "Outlier Max: ";
            this.lblOutlierMax.Visible = false;
            // 
            // BoxPlot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblOutlierMax);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblQ75);
            this.Controls.Add(this.lblMedian);
            this.Controls.Add(this.lblQ25);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblOutlierMin);
            this.Controls.Add(this.BoxPlotChart);
            this.Name = "BoxPlot";
            this.Size = new System.Drawing.Size(1177, 746);
            this.Load += new System.EventHandler(this.BoxPlot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BoxPlotChart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
