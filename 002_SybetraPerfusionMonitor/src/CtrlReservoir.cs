/*
 * A Windows Forms control that shows a reservoir's liquid level as a filled bar beside a slider,
 * with a green, orange and red zone strip between them. Level and MaxLevel live in the slider
 * itself. SetpointMain is mirrored into the slider's bug value, while SetpointLow and
 * SetpointCritical are kept only here for painting. When the slider reports a committed bug
 * change, the control copies the bug value into SetpointMain, repaints, and raises its own
 * BugChangeCommitted. OnPaint maps every value to pixels from the slider's bounds, so the drawing
 * follows the slider when it is resized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor
{
    public class CtrlReservoir : UserControl
    {
        private LanroNo.Slider slider1;
        /// <summary>
        /// These defaults match the DefaultValue attributes and the initial bug value set in
        /// InitializeComponent.
        /// </summary>
        private double _SetpointMain = 4.0;
        private double _SetpointLow = 1.0;
        private double _SetpointCritical = 0.5;
        private System.ComponentModel.IContainer components = null;

        public CtrlReservoir()
        {
            InitializeComponent();
        }

        [Category("Misc"), Description("The level of liquid currently in the reservoir, in inches."), DefaultValue(2.5)]
        public double Level
        {
            // Stored in the slider rather than a field; Invalidate makes the painted fill follow
            // the new value.
            set { slider1.ValueSlider = value; this.Invalidate(); }
            get { return slider1.ValueSlider; }
        }

        [Category("Misc"), Description("The maximum level possible in the reservoir, in inches.  There is no MinLevel, because it's always zero."), DefaultValue(6.0)]
        public double MaxLevel
        {
            // Every painted height is a fraction of this value, so changing it rescales the fill
            // and the zone strip.
            set { slider1.RangeMaximum = value; this.Invalidate(); }
            get { return slider1.RangeMaximum; }
        }

        [Category("Misc"), Description("Above this point, the WD pump pumps out to the WD reservoir."), DefaultValue(4.0)]
        public double SetpointMain
        {
            // Writes the value into the slider bug so the marker and this property agree;
            // slider1_BugChangeCommitted keeps them in step in the other direction.
            set { _SetpointMain = value; slider1.ValueBug = _SetpointMain; this.Invalidate(); }
            get { return _SetpointMain; }
        }

        [Category("Misc"), Description("Below this point, the warning lights up."), DefaultValue(1.0)]
        public double SetpointLow
        {
            set { _SetpointLow = value; this.Invalidate(); }
            get { return _SetpointLow; }
        }

        [Category("Misc"), Description("Below this point, the pumps shut down."), DefaultValue(0.5)]
        public double SetpointCritical
        {
            set { _SetpointCritical = value; this.Invalidate(); }
            get { return _SetpointCritical; }
        }

        [Category("Action"), Description("Occurs when user has dragged the bug.  This fires when they let go of the slider.  Automation will need to react to this bug change.")]
        public event EventHandler BugChangeCommitted = null;

        private void CtrlReservoir_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
                this.Invalidate();
        }

        private void slider1_BugChangeCommitted(object sender, EventArgs e)
        {
            // Assigns the field rather than the property, so the value is not written back to the
            // slider that just supplied it.
            _SetpointMain = slider1.ValueBug;
            this.Invalidate();
            OnBugChangeCommitted();
        }
        protected void OnBugChangeCommitted()
        {
            EventArgs localEventArgs = new EventArgs();
            if (this.BugChangeCommitted != null)
                this.BugChangeCommitted(this, localEventArgs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Pen p = new Pen(this.ForeColor);
            SolidBrush textBrush = new SolidBrush(this.ForeColor);
            SolidBrush textBgBrush = new SolidBrush(this.BackColor);
            g.DrawRectangle(p, 0, 0, this.Width - 1, this.Height - 1);
            // The header band is filled in ForeColor and its text drawn in BackColor, which
            // inverts the control's colours.
            g.FillRectangle(textBrush, 0, 0, this.Width, 20);
            Font f = new Font(FontFamily.GenericSansSerif, 10);
            float textWidth = g.MeasureString("RESERVOIR", f).Width;
            g.DrawString("RESERVOIR", f, textBgBrush, this.Width / 2f - textWidth / 2 + 1, 1);

            // The usable height is the slider height minus 16, with zero at 8 pixels above the
            // slider bottom. With the designer values (top 25, height 283), bottomy is 300 and the
            // usable height is 267. A level of 2.5 out of 6 gives valuey = 300 - 111.25 = 188.75,
            // and topy is 33.
            float bottomy = slider1.Bottom - 8;
            float valuey = bottomy - (float)((slider1.ValueSlider / slider1.RangeMaximum) * (slider1.Height - 16));
            float levely = bottomy - (float)((_SetpointLow / slider1.RangeMaximum) * (slider1.Height - 16));
            float criticaly = bottomy - (float)((_SetpointCritical / slider1.RangeMaximum) * (slider1.Height - 16));
            float topy = bottomy - (float)(slider1.Height - 16);
            
            // A strip 3 pixels wide, 9 pixels left of the slider: green from the top down to the
            // low setpoint, orange from there to critical, and red from critical to the bottom.
            g.FillRectangle(Brushes.Green, slider1.Left - 9, topy, 3, levely - topy);
            g.FillRectangle(Brushes.Orange, slider1.Left - 9, levely, 3, criticaly - levely);
            g.FillRectangle(Brushes.Red, slider1.Left - 9, criticaly, 3, bottomy - criticaly);

            // Fills only when the level is above zero; at zero, valuey equals bottomy.
            if (valuey < bottomy)
            {
                // The fill starts 4 pixels from the left edge and ends 14 pixels short of the
                // slider, leaving a gap before the zone strip.
                RectangleF rf = new RectangleF(4, valuey, slider1.Left - 18, bottomy - valuey);
                LinearGradientBrush br = new LinearGradientBrush(rf, Color.DarkGreen, Color.Lime, 270);
                // Critical is tested before low, so a level below both is drawn red. Each replaced
                // brush is disposed before the new one is created.
                if (slider1.ValueSlider < _SetpointCritical)
                {
                    br.Dispose();
                    br = new LinearGradientBrush(rf, Color.DarkRed, Color.Red, 270);
                }
                else if (slider1.ValueSlider < _SetpointLow)
                {
                    br.Dispose();
                    br = new LinearGradientBrush(rf, Color.FromArgb(255, 80, 0), Color.FromArgb(255, 170, 0), 270);
                }
                g.FillRectangle(br, rf);
                br.Dispose();
            }

            g.SmoothingMode = SmoothingMode.HighQuality;

            // Every pen, brush and font is created anew on each paint, so each is disposed here.
            p.Dispose();
            textBrush.Dispose();
            textBgBrush.Dispose();
            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The slider is anchored to the top, bottom and right, so it stretches vertically when the
        /// control is resized. Double buffering keeps the frequent Invalidate calls from
        /// flickering.
        /// </summary>
        private void InitializeComponent()
        {
            this.slider1 = new LanroNo.Slider();
            this.SuspendLayout();
            // 
            // slider1
            // 
            this.slider1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slider1.DecimalPlaces = 2;
            this.slider1.ForeColor = System.Drawing.Color.Gainsboro;
            this.slider1.InteractionMode = LanroNo.SliderInteractionMode.IndicatorBug;
            this.slider1.Location = new System.Drawing.Point(60, 25);
            this.slider1.MajorTickInterval = 1D;
            this.slider1.MinorTickInterval = 0.5D;
            this.slider1.Name = "slider1";
            this.slider1.RangeMaximum = 6D;
            this.slider1.ShowSetupArea = false;
            this.slider1.Size = new System.Drawing.Size(39, 283);
            this.slider1.TabIndex = 0;
            this.slider1.ValueBug = 4D;
            this.slider1.ValueSlider = 2.5D;
            this.slider1.BugChangeCommitted += new System.EventHandler(this.slider1_BugChangeCommitted);
            // 
            // CtrlReservoir
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            this.Controls.Add(this.slider1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlReservoir";
            this.Size = new System.Drawing.Size(101, 314);
            this.Load += new System.EventHandler(this.CtrlReservoir_Load);
            this.ResumeLayout(false);
        }
    }
}
