/*
 * Combines a plotting area (graph, on the left) with a vertical slider (on the right) so that the
 * slider shows the latest Y value next to the plotted history. Most properties keep a backing
 * field and push the value into the graph, the slider or both, so the Y range and Y ticks of the
 * slider scale stay matched to the graph's Y axis. Point add and clear calls go to the graph and
 * also move the slider, but only for the plot most recently registered with AddPlot. Commit events
 * from the slider are raised again as this control's own events, and the graph's settings click
 * opens a dialog whose OK values are written back through the same property setters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace LanroNo
{
    public partial class GraphSlide : UserControl
    {
        #region Events
        /// <summary>
        /// Raised from OnBugChangeCommitted when the embedded slider reports a bug commit; the
        /// sender is this control, not the slider.
        /// </summary>
        [Category("Action"), Description("Occurs when user has dragged the bug.  This fires when they let go of the slider.  Automation will need to react to this bug change.")]
        public event EventHandler BugChangeCommitted = null;

        [Category("Action"), Description("Occurs when user has dragged the slider.  This fires when they let go of the slider.  If in automation mode, the parent form should then reset control variable to prevent slider from jumping out of the chosen spot.")]
        public event EventHandler SliderChangeCommitted = null;
        #endregion

        #region Private variables
        /// <summary>
        /// Getters return these fields rather than reading the child controls, except ValueSlider
        /// and ValueBug; the starting values match the DefaultValue attributes and the slider setup
        /// in InitializeComponent.
        /// </summary>
        private double legendYMinimum = 0;
        private double legendYMaximum = 100;
        private double legendYMajorTick = 10;
        private double legendYMinorTick = 5;
        private int legendYWidth = 30;
        private TimeSpan legendXSpan = TimeSpan.FromMinutes(5);
        private TimeSpan legendXMajorTick = TimeSpan.FromMinutes(1);
        private TimeSpan legendXMinorTick = TimeSpan.FromSeconds(30);
        private bool legendXShowElapsed = false;
        private DateTime legendXElapsedOrigin;
        private bool legendXAutoscales = false;
        private int sliderWidth = 40;
        /// <summary>
        /// Caches only: the ValueSlider and ValueBug getters reload them from the slider on every
        /// read.
        /// </summary>
        private double valueSlider;
        private double valueBug;
        private SliderInteractionMode interactionMode;
        private int decimalPlaces = 0;
        private SliderSound soundAlertHigh = SliderSound.None;
        private SliderSound soundAlertLow = SliderSound.None;
        private double alertHigh;
        private double alertLow;
        private int plotToUseForSpan = 0;
        /// <summary>
        /// Plot names in the order AddPlot received them; only the last entry is used, to decide
        /// which plot drives the slider.
        /// </summary>
        private List<string> _plotNames = new List<string>();
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because every property setter dereferences graph or
        /// slider.
        /// </summary>
        public GraphSlide()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used by WinForms when no size is given; InitializeComponent then sets the size to
        /// 400x235, so this only matters if that assignment is removed.
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return new Size(300, 200);
            }
        }


        [Category("Misc"), Description("")]
        [DefaultValue(typeof(Color), "Black")]
        public Color ColorBackGraph
        {
            get
            {
                return this.graph.ColorBackGraph;
            }
            set
            {
                this.graph.ColorBackGraph = value;
                this.Invalidate();
            }
        }

        [Category("Misc"), Description("If Y value goes lower than this number, Y will autoscale.")]
        [DefaultValue(0d)]
        public double LegendYMinimum
        {
            get
            {
                return this.legendYMinimum;
            }
            set
            {
                // The same value goes to the graph's Y axis and the slider's range so both scales
                // line up; nothing checks that it stays below LegendYMaximum.
                this.legendYMinimum = value;
                this.graph.LegendYMinimum = this.legendYMinimum;
                this.slider.RangeMinimum = this.legendYMinimum;
            }
        }

        [Category("Misc"), Description("If Y values exceed this value, Y will autoscale to fit all on graph.")]
        [DefaultValue(100d)]
        public double LegendYMaximum
        {
            get
            {
                return this.legendYMaximum;
            }
            set
            {
                this.legendYMaximum = value;
                this.graph.LegendYMaximum = this.legendYMaximum;
                this.slider.RangeMaximum = this.legendYMaximum;
            }
        }

        [Category("Misc"), Description("")]
        [DefaultValue(10d)]
        public double LegendYMajorTick
        {
            get
            {
                return this.legendYMajorTick;
            }
            set
            {
                // Major and minor Y ticks are shared between the graph legend and the slider's
                // tick marks, so the marks line up with the grid.
                this.legendYMajorTick = value;
                this.graph.LegendYMajorTick = this.legendYMajorTick;
                this.slider.MajorTickInterval = this.legendYMajorTick;
            }
        }

        [Category("Misc"), Description("")]
        [DefaultValue(5d)]
        public double LegendYMinorTick
        {
            get
            {
                return this.legendYMinorTick;
            }
            set
            {
                this.legendYMinorTick = value;
                this.graph.LegendYMinorTick = this.legendYMinorTick;
                this.slider.MinorTickInterval = this.legendYMinorTick;
            }
        }

        [Category("Misc"), Description("The width of the Y legend.  May need to be wider for bigger numbers.  Can set to zero to not show legend.")]
        [DefaultValue(30)]
        public int LegendYWidth
        {
            get
            {
                return this.legendYWidth;
            }
            set
            {
                // Only the graph has a Y legend; the slider is not resized or moved when this
                // changes.
                this.legendYWidth = value;
                this.graph.LegendYWidth = this.legendYWidth;
            }
        }

        [Category("Misc"), Description("Timespan of entire graph showing, unless in autoscale and data exceeds this.  Timestart is not needed, because it is based on the time contained in the first data point passed in or on LegendXElapsedOrigin set in code.")]
        [DefaultValue(typeof(TimeSpan), "00:05:00")]
        public TimeSpan LegendXSpan
        {
            get
            {
                return this.legendXSpan;
            }
            set
            {
                // X axis settings go to the graph only, because the slider has no time axis.
                this.legendXSpan = value;
                this.graph.LegendXSpan = this.legendXSpan;
            }
        }

        [Category("Misc"), Description("")]
        [DefaultValue(typeof(TimeSpan), "00:01:00")]
        public TimeSpan LegendXMajorTick
        {
            get
            {
                return this.legendXMajorTick;
            }
            set
            {
                this.legendXMajorTick = value;
                this.graph.LegendXMajorTick = this.legendXMajorTick;
            }
        }

        [Category("Misc"), Description("")]
        [DefaultValue(typeof(TimeSpan), "00:00:30")]
        public TimeSpan LegendXMinorTick
        {
            get
            {
                return this.legendXMinorTick;
            }
            set
            {
                this.legendXMinorTick = value;
                this.graph.LegendXMinorTick = this.legendXMinorTick;
            }
        }

        [Category("Misc"), Description("Rather than the actual time of day.")]
        [DefaultValue(false)]
        public bool LegendXShowElapsed
        {
            get
            {
                return this.legendXShowElapsed;
            }
            set
            {
                this.legendXShowElapsed = value;
                this.graph.LegendXShowElapsed = this.legendXShowElapsed;
            }
        }

        [Browsable(false)]
        public DateTime LegendXElapsedOrigin
        {
            get
            {
                return this.legendXElapsedOrigin;
            }
            set
            {
                // Hidden from the designer, so it is only set from code.
                this.legendXElapsedOrigin = value;
                this.graph.LegendXElapsedOrigin = this.legendXElapsedOrigin;
            }
        }

        [Category("Misc"), Description("Rather than scroll when goes over max.")]
        [DefaultValue(false)]
        public bool LegendXAutoscales
        {
            get
            {
                return this.legendXAutoscales;
            }
            set
            {
                this.legendXAutoscales = value;
                this.graph.LegendXAutoscales = this.legendXAutoscales;
            }
        }

        [Category("Misc"), Description("The width of the slider.")]
        [DefaultValue(40)]
        public int SliderWidth
        {
            get
            {
                return this.sliderWidth;
            }
            set
            {
                // The graph is made 2 pixels wider than the space left of the slider, so it
                // overlaps the slider slightly, and the slider sits flush with the right edge;
                // with Width 400 and sliderWidth 40 the graph is 362 wide and the slider Left is
                // 360, matching the designer values. Later resizes rely on the designer anchors
                // rather than on this setter.
                this.sliderWidth = value;
                this.graph.Width = this.Width - this.sliderWidth + 2;
                this.graph.Invalidate();
                this.slider.Width = this.sliderWidth;
                this.slider.Invalidate();
                this.slider.Left = this.Width - this.sliderWidth;
            }
        }

        [Category("Misc"), Description("The position where the main slider will show.  User may or may not have control over the slider value.  It's infinitely adjustable and doesn't coerce or round values except for display.")]
        [DefaultValue(0d)]
        public double ValueSlider
        {
            get
            {
                // Reads the slider each time, because user interaction inside the slider can
                // change its value without passing through this setter.
                this.valueSlider = this.slider.ValueSlider;
                return this.valueSlider;
            }
            set
            {
                this.valueSlider = value;
                this.slider.ValueSlider = this.valueSlider;
            }
        }

        [Category("Misc"), Description("The position where the blue bug will show.  Should always be under total user control.  Do not change externally.")]
        [DefaultValue(0d)]
        public double ValueBug
        {
            get
            {
                // Same refresh as ValueSlider, so the bug position the user dragged is returned
                // rather than the last value set from code.
                this.valueBug = this.slider.ValueBug;
                return this.valueBug;
            }
            set
            {
                this.valueBug = value;
                this.slider.ValueBug = this.valueBug;
            }
        }

        [Category("Misc"), Description("0=Indicator, 1=IndicatorBug, 2=Drag, 3=Automation")]
        [DefaultValue(0d)]
        public SliderInteractionMode InteractionMode
        {
            get
            {
                return this.interactionMode;
            }
            set
            {
                // Forwarded to the slider, which decides from the mode how the user may interact
                // with it.
                this.interactionMode = value;
                this.slider.InteractionMode = this.interactionMode;
            }
        }

        [Category("Misc"), Description("When formatting number on the slider value indicator, how many digits after the decimal.")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get
            {
                return this.decimalPlaces;
            }
            set
            {
                // Affects only the slider's number formatting; the graph legend is not changed.
                this.decimalPlaces = value;
                this.slider.DecimalPlaces = this.decimalPlaces;
            }
        }

        [Category("Misc"), Description("The sound that will play when the alert high point is reached.  AlertHigh and AlertLow should not be left at zero.")]
        [DefaultValue(0)]
        public SliderSound SoundAlertHigh
        {
            get
            {
                return this.soundAlertHigh;
            }
            set
            {
                // Sound settings live only in the slider; the settings dialog reads them to show
                // alerts as enabled but never writes them.
                this.soundAlertHigh = value;
                this.slider.SoundAlertHigh = this.soundAlertHigh;
            }
        }

        [Category("Misc"), Description("The sound that will play when the alert low point is reached.  AlertHigh and AlertLow should not be left at zero.")]
        [DefaultValue(0)]
        public SliderSound SoundAlertLow
        {
            get
            {
                return this.soundAlertLow;
            }
            set
            {
                this.soundAlertLow = value;
                this.slider.SoundAlertLow = this.soundAlertLow;
            }
        }

        [Category("Misc"), Description("The slider value at which SoundAlertHigh will play.")]
        [DefaultValue(0d)]
        public double AlertHigh
        {
            get
            {
                return this.alertHigh;
            }
            set
            {
                // The settings dialog also writes through this setter, so the slider always
                // receives the new threshold.
                this.alertHigh = value;
                this.slider.AlertHigh = this.alertHigh;
            }
        }

        [Category("Misc"), Description("The slider value at which SoundAlertLow will play.")]
        [DefaultValue(0d)]
        public double AlertLow
        {
            get
            {
                return this.alertLow;
            }
            set
            {
                this.alertLow = value;
                this.slider.AlertLow = this.alertLow;
            }
        }

        [DefaultValue(0d)]
        public int PlotToUseForSpan
        {
            get
            {
                return this.plotToUseForSpan;
            }
            set
            {
                // Forwarded to the graph only.
                this.plotToUseForSpan = value;
                this.graph.PlotToUseForSpan = this.plotToUseForSpan;
            }
        }

        /// <summary>
        /// Always adds the point to the graph, but moves the slider to point.Yval only when no
        /// plots were registered through AddPlot or when plotName equals the last registered name
        /// (case-sensitive string ==). With plots "A" then "B", points for A leave the slider alone
        /// and points for B move it.
        /// </summary>
        public void AddPoint(string plotName, GraphPoint point)
        {
            this.graph.AddPoint(plotName, point);
            if (this._plotNames.Count==0 || this._plotNames[this._plotNames.Count - 1] ==  plotName)
            {
                //only move slider for the last plot
                this.slider.ValueSlider = point.Yval;
            }
        }

        /// <summary>
        /// The unnamed overload always moves the slider, whatever plots are registered.
        /// </summary>
        public void AddPoint(GraphPoint point)
        {
            this.graph.AddPoint(point);
            this.slider.ValueSlider = point.Yval;
        }

        /// <summary>
        /// Resets the slider to the bottom of its range, which is LegendYMinimum once that has been
        /// set.
        /// </summary>
        public void ClearPoints()
        {
            this.graph.ClearPoints();
            this.slider.ValueSlider = this.slider.RangeMinimum;
        }

        /// <summary>
        /// Unlike AddPoint, an empty _plotNames list means the slider is never reset here; it
        /// resets only when the cleared plot is the last registered one.
        /// </summary>
        public void ClearPoints(string plotName)
        {
            this.graph.ClearPoints(plotName);
            if (this._plotNames.Count > 0 && this._plotNames[this._plotNames.Count - 1] == plotName) 
            { 
                //only move the slider when the last plot is cleared
                this.slider.ValueSlider = this.slider.RangeMinimum;
            }
        }

        /// <summary>
        /// The slider is not touched, so it keeps showing the last value even if that point was
        /// removed.
        /// </summary>
        public void ClearOldPoints(DateTime olderThan)
        {
            this.graph.ClearOldPoints(olderThan);
        }

        public void ClearOldPointsOnePlot(DateTime olderThan, string plotName)
        {
            this.graph.ClearOldPointsOnePlot(olderThan, plotName);
        }

        public int GetPointCount()
        {
            return this.graph.GetPointCount();
        }

        /// <summary>
        /// The name is appended even if it is a duplicate; the most recent AddPlot call decides
        /// which plot drives the slider.
        /// </summary>
        public void AddPlot(string name, Color color)
        {
            this._plotNames.Add(name);
            this.graph.AddPlot(name, color);
        }

        public double GetCurrentPlotVal(string namePlot)
        {
            return this.graph.GetCurrentPlotVal(namePlot);
        }

        /// <summary>
        /// Relays the slider's event so that subscribers see this control as the sender.
        /// </summary>
        private void slider_BugChangeCommitted(object sender, EventArgs e)
        {
            this.OnBugChangeCommitted();
        }

        private void slider_SliderChangeCommitted(object sender, EventArgs e)
        {
            this.OnSliderChangeCommitted();
        }

        /// <summary>
        /// The null check covers the case with no subscribers, where the event field stays null.
        /// </summary>
        protected void OnBugChangeCommitted()
        {
            EventArgs e = new EventArgs();
            if (this.BugChangeCommitted != null)
            {
                this.BugChangeCommitted(this, e);
            }
        }

        /// <summary>
        /// Raised after the slider reports a committed drag, with new empty EventArgs each time.
        /// </summary>
        protected void OnSliderChangeCommitted()
        {
            EventArgs e = new EventArgs();
            if (this.SliderChangeCommitted != null)
            {
                this.SliderChangeCommitted(this, e);
            }
        }

        /// <summary>
        /// Fills the settings form from the current fields, places it near the click, shows it
        /// modally, and on OK applies the values through the public setters so the graph and the
        /// slider both update.
        /// </summary>
        private void graph_SettingsClick(object sender, SettingsClickEventArgs e)
        {
            FormGraphSlideSettingsSimple frm = new FormGraphSlideSettingsSimple();
            // Alerts are shown as enabled only when both sounds are set; if either is None the
            // form starts with alerts off.
            if ((this.soundAlertHigh == SliderSound.None )|| (this.soundAlertLow == SliderSound.None ))
            {
                frm.AlertsEnabled = false;
            }
            else
            {
                frm.AlertsEnabled = true;
            }
            
            frm.AlertHigh = this.alertHigh;
            frm.AlertLow = this.alertLow;
            frm.DecimalPlaces = this.decimalPlaces;
            frm.LegendYMaximum = this.legendYMaximum;
            frm.LegendYMinimum = this.legendYMinimum;
            frm.LegendYMajorTick = this.legendYMajorTick;
            frm.LegendYMinorTick = this.legendYMinorTick;
            // The graph sits at (0,0), so its click location converts to screen coordinates
            // through this control. The form opens 14 px below the click, and if it would pass the
            // bottom of the top-level control it flips above. For example, spot.Y 514, form height
            // 200 and bottom 650 give 714 > 650, so Y becomes 514 - 200 - 26 = 288 and X moves 12
            // px right.
            System.Drawing.Point spot = this.PointToScreen(e.Location);
            spot.Y += 14;
            if (spot.Y + frm.Height > this.TopLevelControl.Bottom)
            {
                spot.Y = spot.Y - frm.Height - 26;
                spot.X = spot.X + 12;
            }
            
            frm.Location = spot;
            // Blocks until the form closes; its result is checked next.
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                //alerts
                if (frm.AlertsEnabled)
                {
                    // Values are copied only when alerts are enabled and at least one threshold
                    // changed; turning alerts off in the dialog leaves the stored thresholds and
                    // sounds unchanged.
                    if (this.alertHigh != frm.AlertHigh || this.alertLow != frm.AlertLow)
                    {
                        //alerts just got checked on or changed values
                        this.AlertHigh = frm.AlertHigh;
                        this.AlertLow = frm.AlertLow;
                    }
                }

                // Each Y setter updates both the graph and the slider, so the dialog result
                // reaches both controls.
                this.LegendYMaximum = frm.LegendYMaximum;
                this.LegendYMinimum = frm.LegendYMinimum;
                this.LegendYMajorTick = frm.LegendYMajorTick;
                this.LegendYMinorTick = frm.LegendYMinorTick;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its values are read.
            frm.Dispose();
            // Marks the click as handled for the graph that raised it.
            e.Handled = true;
        }

        

        /// <summary>
        /// Only calls the base; child layout on resize comes from the anchors set in
        /// InitializeComponent.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Color goes to both children, and the getter reports the graph's color, not the base
        /// control's.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return this.graph.ForeColor;
            }
            set
            {
                this.graph.ForeColor = value;
                this.slider.ForeColor = value;
            }
        }
    }
}
