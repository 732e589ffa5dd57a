namespace LanroNo
{
    partial class GraphSlide
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.slider = new Slider();
            this.graph = new Graph();
            this.SuspendLayout();
            // 
            // slider
            // 
            this.slider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slider.ForeColor = System.Drawing.Color.Gainsboro;
            this.slider.InteractionMode = SliderInteractionMode.Indicator;
            this.slider.Location = new System.Drawing.Point(360, 0);
            this.slider.MajorTickInterval = 10D;
            this.slider.MinorTickInterval = 5D;
            this.slider.Name = "slider";
            this.slider.RangeMaximum = 100D;
            this.slider.ShowSetupArea = false;
            this.slider.Size = new System.Drawing.Size(40, 224);
            this.slider.TabIndex = 1;
            this.slider.SliderChangeCommitted += new System.EventHandler(this.slider_SliderChangeCommitted);
            this.slider.BugChangeCommitted += new System.EventHandler(this.slider_BugChangeCommitted);
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.ForeColor = System.Drawing.Color.Gainsboro;
            this.graph.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
            this.graph.Location = new System.Drawing.Point(0, 0);
            this.graph.Name = "graph";
            this.graph.Size = new System.Drawing.Size(362, 235);
            this.graph.TabIndex = 0;
            this.graph.SettingsClick += new SettingsClickEventHandler(this.graph_SettingsClick);
            // 
            // GraphSlide
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.slider);
            this.Controls.Add(this.graph);
            this.Name = "GraphSlide";
            this.Size = new System.Drawing.Size(400, 235);
            this.ResumeLayout(false);
        }

        private Graph graph;
        private Slider slider;
    }
}
