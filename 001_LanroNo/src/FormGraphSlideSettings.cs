/*
 * Dialog for editing graph slider settings: the caller fills the public fields, shows the form,
 * then reads the fields back when it returns OK. Load copies the fields into the controls and
 * bounds the alert inputs by the Y range, but only when alerts are enabled. The Y minimum and
 * maximum boxes push their values into the alert bounds as focus leaves them. OK copies the
 * controls back into the fields and sets DialogResult.OK; Cancel sets DialogResult.Cancel without
 * touching the fields.
 */
namespace LanroNo
{
    using System;
    using System.Windows.Forms;
	using System.Drawing;

    public class FormGraphSlideSettings : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These public fields are both input and output: Load reads them and butOK_Click
        /// overwrites them.
        /// </summary>
        public TimeSpan LegendXSpan;
        public TimeSpan LegendXMajorTick;
        public TimeSpan LegendXMinorTick;
        public bool LegendXShowElapsed;
        public bool LegendXAutoscales;
        /// <summary>
        /// Only displayed: the radio buttons have AutoCheck off and OK never writes this back.
        /// </summary>
        public SliderInteractionMode InteractionMode;
        public bool AlertsEnabled;
        public double AlertHigh;
        public double AlertLow;
        /// <summary>
        /// Applied only to the two alert inputs; the Y legend inputs keep their own decimal places.
        /// </summary>
        public int DecimalPlaces;
        public double LegendYMaximum;
        public double LegendYMinimum;
        public double LegendYMajorTick;
        public double LegendYMinorTick;


        public FormGraphSlideSettings()
        {
            this.InitializeComponent();
        }

        private void FormGraphSlideSettings_Load(object sender, EventArgs e)
        {
            // Only the Hours, Minutes and Seconds parts are shown, so days and milliseconds are
            // dropped. For example, a span of 1 day 2 h 5 s shows as 2, 0, 5, and OK then stores
            // 2:00:05.
            this.numLegendXSpanH.Value = this.LegendXSpan.Hours;
            this.numLegendXSpanM.Value = this.LegendXSpan.Minutes;
            this.numLegendXSpanS.Value = this.LegendXSpan.Seconds;
            this.numLegendXMajorTickH.Value = this.LegendXMajorTick.Hours;
            this.numLegendXMajorTickM.Value = this.LegendXMajorTick.Minutes;
            this.numLegendXMajorTickS.Value = this.LegendXMajorTick.Seconds;
            this.numLegendXMinorTickH.Value = this.LegendXMinorTick.Hours;
            this.numLegendXMinorTickM.Value = this.LegendXMinorTick.Minutes;
            this.numLegendXMinorTickS.Value = this.LegendXMinorTick.Seconds;
            this.checkLegendXShowElapsed.Checked = this.LegendXShowElapsed;
            this.checkLegendXAutoscales.Checked = this.LegendXAutoscales;

            // A mode with no matching case leaves every radio button unchecked.
            switch (InteractionMode)
            {
                case SliderInteractionMode.Indicator:
                    this.radioIndicator.Checked = true;
                    break;
                case SliderInteractionMode.IndicatorBug:
                    this.radioIndicatorBug.Checked = true;
                    break;
                case SliderInteractionMode.Drag:
                    this.radioDrag.Checked = true;
                    break;
                case SliderInteractionMode.Automation:
                    this.radioAutomation.Checked = true;
                    break;
            }
            if (AlertsEnabled)
            {
                // Decimal places and bounds are set before Value. The range is in place first, and
                // the alert values must lie within LegendYMinimum..LegendYMaximum or the Value
                // setter throws.
                this.numAlertHigh.DecimalPlaces = DecimalPlaces;
                this.numAlertLow.DecimalPlaces = DecimalPlaces;
                this.numAlertHigh.Minimum = (decimal)LegendYMinimum;
                this.numAlertLow.Minimum = (decimal)LegendYMinimum;
                this.numAlertHigh.Maximum = (decimal)LegendYMaximum;
                this.numAlertLow.Maximum = (decimal)LegendYMaximum;
                this.numAlertHigh.Value = (decimal)AlertHigh;
                this.numAlertLow.Value = (decimal)AlertLow;
            }
            else
            {
                labelAlertInfo.Text = "Dr. Vantrell has not enabled alerts for this slider";
                labelAlertHigh.ForeColor = Color.Gray;
                labelAlertLow.ForeColor = Color.Gray;
                numAlertHigh.Enabled = false;
                numAlertLow.Enabled = false;
            }
            // These must lie within ±99999, the range set on the Y inputs, or the assignment
            // throws.
            this.numLegendYMaximum.Value = (decimal)LegendYMaximum;
            this.numLegendYMinimum.Value = (decimal)LegendYMinimum;
            this.numLegendYMajorTick.Value = (decimal)LegendYMajorTick;
            this.numLegendYMinorTick.Value = (decimal)LegendYMinorTick;
        }

        /// <summary>
        /// Runs as focus leaves the Y maximum box. It compares against numAlertHigh's bound only
        /// and copies the value to both alert inputs. Lowering the maximum from 100 to 50 with an
        /// alert value of 80 makes NumericUpDown clamp that alert value to 50.
        /// </summary>
        private void numLegendYMaximum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // keep in range
            if (numLegendYMaximum.Value != numAlertHigh.Maximum)
            {
                numAlertHigh.Maximum = numLegendYMaximum.Value;
                numAlertLow.Maximum = numLegendYMaximum.Value;
            }
        }

        /// <summary>
        /// Mirrors the maximum handler for the lower bound. Raising the minimum above an alert
        /// value pulls that value up to the new minimum.
        /// </summary>
        private void numLegendYMinimum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // keep in range
            if (numLegendYMinimum.Value != numAlertHigh.Minimum)
            {
                numAlertHigh.Minimum = numLegendYMinimum.Value;
                numAlertLow.Minimum = numLegendYMinimum.Value;
            }
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // The hour inputs run 0–23 and the minute and second inputs 0–59. The largest span
            // that can be stored is therefore 23:59:59.
            this.LegendXSpan = new TimeSpan((int)this.numLegendXSpanH.Value, (int)this.numLegendXSpanM.Value, (int)this.numLegendXSpanS.Value);
            this.LegendXMajorTick = new TimeSpan((int)this.numLegendXMajorTickH.Value, (int)this.numLegendXMajorTickM.Value, (int)this.numLegendXMajorTickS.Value);
            this.LegendXMinorTick = new TimeSpan((int)this.numLegendXMinorTickH.Value, (int)this.numLegendXMinorTickM.Value, (int)this.numLegendXMinorTickS.Value);
            this.LegendXShowElapsed = this.checkLegendXShowElapsed.Checked;
            this.LegendXAutoscales = this.checkLegendXAutoscales.Checked;
            if (AlertsEnabled)
            {
                AlertHigh = (double)this.numAlertHigh.Value;
                AlertLow = (double)this.numAlertLow.Value;
            }
            this.LegendYMaximum = (double)this.numLegendYMaximum.Value;
            this.LegendYMinimum = (double)this.numLegendYMinimum.Value;
            this.LegendYMajorTick = (double)this.numLegendYMajorTick.Value;
            this.LegendYMinorTick = (double)this.numLegendYMinorTick.Value;

            // Setting DialogResult on a modally shown form closes it and returns this result to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Disposes the component container, if one exists, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, sets the numeric ranges and wires the Load, Click and
        /// Validating handlers. Only the Y minimum and maximum boxes get Validating handlers, so
        /// edits to the other inputs never change the alert bounds.
        /// </summary>
        private void InitializeComponent()
        {
            this.label10 = new System.Windows.Forms.Label();
            this.numLegendXSpanH = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numLegendXSpanS = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numLegendXSpanM = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numLegendXMajorTickS = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numLegendXMajorTickM = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numLegendXMajorTickH = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numLegendXMinorTickS = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numLegendXMinorTickM = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numLegendXMinorTickH = new System.Windows.Forms.NumericUpDown();
            this.checkLegendXShowElapsed = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkLegendXAutoscales = new System.Windows.Forms.CheckBox();
            this.butOK = new LanroNo.Button();
            this.butCancel = new LanroNo.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.numAlertLow = new System.Windows.Forms.NumericUpDown();
            this.numAlertHigh = new System.Windows.Forms.NumericUpDown();
            this.labelAlertLow = new System.Windows.Forms.Label();
            this.labelAlertHigh = new System.Windows.Forms.Label();
            this.labelAlertInfo = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioIndicator = new System.Windows.Forms.RadioButton();
            this.radioAutomation = new System.Windows.Forms.RadioButton();
            this.radioIndicatorBug = new System.Windows.Forms.RadioButton();
            this.radioDrag = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numLegendYMinorTick = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numLegendYMajorTick = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numLegendYMinimum = new System.Windows.Forms.NumericUpDown();
            this.numLegendYMaximum = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanH)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanM)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickH)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickH)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertHigh)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMinorTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMajorTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMaximum)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Hours";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXSpanH
            // 
            this.numLegendXSpanH.Location = new System.Drawing.Point(76, 17);
            this.numLegendXSpanH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numLegendXSpanH.Name = "numLegendXSpanH";
            this.numLegendXSpanH.Size = new System.Drawing.Size(58, 20);
            this.numLegendXSpanH.TabIndex = 46;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numLegendXSpanS);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numLegendXSpanM);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.numLegendXSpanH);
            this.groupBox1.Location = new System.Drawing.Point(7, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(141, 87);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Span (total time width)";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Seconds";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXSpanS
            // 
            this.numLegendXSpanS.Location = new System.Drawing.Point(76, 61);
            this.numLegendXSpanS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numLegendXSpanS.Name = "numLegendXSpanS";
            this.numLegendXSpanS.Size = new System.Drawing.Size(58, 20);
            this.numLegendXSpanS.TabIndex = 50;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Minutes";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXSpanM
            // 
            this.numLegendXSpanM.Location = new System.Drawing.Point(76, 39);
            this.numLegendXSpanM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numLegendXSpanM.Name = "numLegendXSpanM";
            this.numLegendXSpanM.Size = new System.Drawing.Size(58, 20);
            this.numLegendXSpanM.TabIndex = 48;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numLegendXMajorTickS);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.numLegendXMajorTickM);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.numLegendXMajorTickH);
            this.groupBox2.Location = new System.Drawing.Point(154, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(141, 87);
            this.groupBox2.TabIndex = 51;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Major Tick";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Seconds";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXMajorTickS
            // 
            this.numLegendXMajorTickS.Location = new System.Drawing.Point(76, 61);
            this.numLegendXMajorTickS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numLegendXMajorTickS.Name = "numLegendXMajorTickS";
            this.numLegendXMajorTickS.Size = new System.Drawing.Size(58, 20);
            this.numLegendXMajorTickS.TabIndex = 50;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Minutes";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXMajorTickM
            // 
            this.numLegendXMajorTickM.Location = new System.Drawing.Point(76, 39);
            this.numLegendXMajorTickM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numLegendXMajorTickM.Name = "numLegendXMajorTickM";
            this.numLegendXMajorTickM.Size = new System.Drawing.Size(58, 20);
            this.numLegendXMajorTickM.TabIndex = 48;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Hours";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXMajorTickH
            // 
            this.numLegendXMajorTickH.Location = new System.Drawing.Point(76, 17);
            this.numLegendXMajorTickH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numLegendXMajorTickH.Name = "numLegendXMajorTickH";
            this.numLegendXMajorTickH.Size = new System.Drawing.Size(58, 20);
            this.numLegendXMajorTickH.TabIndex = 46;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.numLegendXMinorTickS);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.numLegendXMinorTickM);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.numLegendXMinorTickH);
            this.groupBox3.Location = new System.Drawing.Point(301, 66);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(141, 87);
            this.groupBox3.TabIndex = 52;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Minor Tick";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "Seconds";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXMinorTickS
            // 
            this.numLegendXMinorTickS.Location = new System.Drawing.Point(76, 61);
            this.numLegendXMinorTickS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numLegendXMinorTickS.Name = "numLegendXMinorTickS";
            this.numLegendXMinorTickS.Size = new System.Drawing.Size(58, 20);
            this.numLegendXMinorTickS.TabIndex = 50;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 47;
            this.label7.Text = "Minutes";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXMinorTickM
            // 
            this.numLegendXMinorTickM.Location = new System.Drawing.Point(76, 39);
            this.numLegendXMinorTickM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numLegendXMinorTickM.Name = "numLegendXMinorTickM";
            this.numLegendXMinorTickM.Size = new System.Drawing.Size(58, 20);
            this.numLegendXMinorTickM.TabIndex = 48;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Hours";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendXMinorTickH
            // 
            this.numLegendXMinorTickH.Location = new System.Drawing.Point(76, 17);
            this.numLegendXMinorTickH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numLegendXMinorTickH.Name = "numLegendXMinorTickH";
            this.numLegendXMinorTickH.Size = new System.Drawing.Size(58, 20);
            this.numLegendXMinorTickH.TabIndex = 46;
            // 
            // checkLegendXShowElapsed
            // 
            this.checkLegendXShowElapsed.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkLegendXShowElapsed.Location = new System.Drawing.Point(15, 19);
            this.checkLegendXShowElapsed.Name = "checkLegendXShowElapsed";
            this.checkLegendXShowElapsed.Size = new System.Drawing.Size(259, 20);
            this.checkLegendXShowElapsed.TabIndex = 53;
            this.checkLegendXShowElapsed.Text = "Show elapsed time rather than actual time of day";
            this.checkLegendXShowElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkLegendXShowElapsed.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkLegendXAutoscales);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.checkLegendXShowElapsed);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBox4.Location = new System.Drawing.Point(12, 238);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(448, 159);
            this.groupBox4.TabIndex = 55;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Legend X";
            // 
            // checkLegendXAutoscales
            // 
            this.checkLegendXAutoscales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkLegendXAutoscales.Location = new System.Drawing.Point(14, 40);
            this.checkLegendXAutoscales.Name = "checkLegendXAutoscales";
            this.checkLegendXAutoscales.Size = new System.Drawing.Size(260, 20);
            this.checkLegendXAutoscales.TabIndex = 54;
            this.checkLegendXAutoscales.Text = "Autoscale instead of scroll";
            this.checkLegendXAutoscales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkLegendXAutoscales.UseVisualStyleBackColor = true;
            // 
            // butOK
            // 
            this.butOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            this.butOK.BtnStyle = LanroNo.enumType.XPStyle.Silver;
            this.butOK.CornerRadius = 4F;
            this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOK.ForeColor = System.Drawing.Color.Gainsboro;
            this.butOK.IsLit = false;
            this.butOK.Location = new System.Drawing.Point(391, 413);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(65, 23);
            this.butOK.TabIndex = 78;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            this.butCancel.BtnStyle = LanroNo.enumType.XPStyle.Silver;
            this.butCancel.CornerRadius = 4F;
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancel.ForeColor = System.Drawing.Color.Gainsboro;
            this.butCancel.IsLit = false;
            this.butCancel.Location = new System.Drawing.Point(462, 413);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(65, 23);
            this.butCancel.TabIndex = 77;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.numAlertLow);
            this.groupBox5.Controls.Add(this.numAlertHigh);
            this.groupBox5.Controls.Add(this.labelAlertLow);
            this.groupBox5.Controls.Add(this.labelAlertHigh);
            this.groupBox5.Controls.Add(this.labelAlertInfo);
            this.groupBox5.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBox5.Location = new System.Drawing.Point(176, 139);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(284, 96);
            this.groupBox5.TabIndex = 80;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Audio Alerts";
            // 
            // numAlertLow
            // 
            this.numAlertLow.Location = new System.Drawing.Point(96, 66);
            this.numAlertLow.Name = "numAlertLow";
            this.numAlertLow.Size = new System.Drawing.Size(58, 20);
            this.numAlertLow.TabIndex = 59;
            // 
            // numAlertHigh
            // 
            this.numAlertHigh.Location = new System.Drawing.Point(96, 39);
            this.numAlertHigh.Name = "numAlertHigh";
            this.numAlertHigh.Size = new System.Drawing.Size(58, 20);
            this.numAlertHigh.TabIndex = 58;
            // 
            // labelAlertLow
            // 
            this.labelAlertLow.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelAlertLow.Location = new System.Drawing.Point(5, 67);
            this.labelAlertLow.Name = "labelAlertLow";
            this.labelAlertLow.Size = new System.Drawing.Size(89, 17);
            this.labelAlertLow.TabIndex = 57;
            this.labelAlertLow.Text = "Low alert value";
            this.labelAlertLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAlertHigh
            // 
            this.labelAlertHigh.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelAlertHigh.Location = new System.Drawing.Point(5, 41);
            this.labelAlertHigh.Name = "labelAlertHigh";
            this.labelAlertHigh.Size = new System.Drawing.Size(89, 17);
            this.labelAlertHigh.TabIndex = 55;
            this.labelAlertHigh.Text = "High alert value";
            this.labelAlertHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAlertInfo
            // 
            this.labelAlertInfo.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelAlertInfo.Location = new System.Drawing.Point(11, 17);
            this.labelAlertInfo.Name = "labelAlertInfo";
            this.labelAlertInfo.Size = new System.Drawing.Size(236, 17);
            this.labelAlertInfo.TabIndex = 53;
            this.labelAlertInfo.Text = "Set both to zero to disable alerts";
            this.labelAlertInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioIndicator);
            this.groupBox6.Controls.Add(this.radioAutomation);
            this.groupBox6.Controls.Add(this.radioIndicatorBug);
            this.groupBox6.Controls.Add(this.radioDrag);
            this.groupBox6.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBox6.Location = new System.Drawing.Point(176, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(321, 123);
            this.groupBox6.TabIndex = 79;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Interaction Mode";
            // 
            // radioIndicator
            // 
            this.radioIndicator.AutoCheck = false;
            this.radioIndicator.ForeColor = System.Drawing.Color.Gray;
            this.radioIndicator.Location = new System.Drawing.Point(12, 20);
            this.radioIndicator.Name = "radioIndicator";
            this.radioIndicator.Size = new System.Drawing.Size(302, 18);
            this.radioIndicator.TabIndex = 50;
            this.radioIndicator.TabStop = true;
            this.radioIndicator.Text = "Indicator - User cannot control";
            this.radioIndicator.UseVisualStyleBackColor = true;
            // 
            // radioAutomation
            // 
            this.radioAutomation.AutoCheck = false;
            this.radioAutomation.ForeColor = System.Drawing.Color.Gray;
            this.radioAutomation.Location = new System.Drawing.Point(12, 95);
            this.radioAutomation.Name = "radioAutomation";
            this.radioAutomation.Size = new System.Drawing.Size(302, 18);
            this.radioAutomation.TabIndex = 54;
            this.radioAutomation.TabStop = true;
            this.radioAutomation.Text = "Automation - Value automatically controlled";
            this.radioAutomation.UseVisualStyleBackColor = true;
            // 
            // radioIndicatorBug
            // 
            this.radioIndicatorBug.AutoCheck = false;
            this.radioIndicatorBug.ForeColor = System.Drawing.Color.Gray;
            this.radioIndicatorBug.Location = new System.Drawing.Point(12, 45);
            this.radioIndicatorBug.Name = "radioIndicatorBug";
            this.radioIndicatorBug.Size = new System.Drawing.Size(302, 18);
            this.radioIndicatorBug.TabIndex = 51;
            this.radioIndicatorBug.TabStop = true;
            this.radioIndicatorBug.Text = "IndicatorBug - Drag the bug to control automation";
            this.radioIndicatorBug.UseVisualStyleBackColor = true;
            // 
            // radioDrag
            // 
            this.radioDrag.AutoCheck = false;
            this.radioDrag.ForeColor = System.Drawing.Color.Gray;
            this.radioDrag.Location = new System.Drawing.Point(12, 70);
            this.radioDrag.Name = "radioDrag";
            this.radioDrag.Size = new System.Drawing.Size(302, 18);
            this.radioDrag.TabIndex = 52;
            this.radioDrag.TabStop = true;
            this.radioDrag.Text = "Drag - User controls value by dragging";
            this.radioDrag.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.numLegendYMinorTick);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.numLegendYMajorTick);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.numLegendYMinimum);
            this.groupBox7.Controls.Add(this.numLegendYMaximum);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(157, 223);
            this.groupBox7.TabIndex = 56;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Legend Y";
            // 
            // numLegendYMinorTick
            // 
            this.numLegendYMinorTick.Location = new System.Drawing.Point(83, 117);
            this.numLegendYMinorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numLegendYMinorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numLegendYMinorTick.Name = "numLegendYMinorTick";
            this.numLegendYMinorTick.Size = new System.Drawing.Size(58, 20);
            this.numLegendYMinorTick.TabIndex = 58;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(15, 120);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 57;
            this.label14.Text = "Minor Tick";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendYMajorTick
            // 
            this.numLegendYMajorTick.Location = new System.Drawing.Point(83, 91);
            this.numLegendYMajorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numLegendYMajorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numLegendYMajorTick.Name = "numLegendYMajorTick";
            this.numLegendYMajorTick.Size = new System.Drawing.Size(58, 20);
            this.numLegendYMajorTick.TabIndex = 56;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(15, 94);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 55;
            this.label13.Text = "Major Tick";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 49;
            this.label11.Text = "Minimum";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegendYMinimum
            // 
            this.numLegendYMinimum.Location = new System.Drawing.Point(83, 193);
            this.numLegendYMinimum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numLegendYMinimum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numLegendYMinimum.Name = "numLegendYMinimum";
            this.numLegendYMinimum.Size = new System.Drawing.Size(58, 20);
            this.numLegendYMinimum.TabIndex = 50;
            this.numLegendYMinimum.Validating += new System.ComponentModel.CancelEventHandler(this.numLegendYMinimum_Validating);
            // 
            // numLegendYMaximum
            // 
            this.numLegendYMaximum.Location = new System.Drawing.Point(83, 21);
            this.numLegendYMaximum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numLegendYMaximum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numLegendYMaximum.Name = "numLegendYMaximum";
            this.numLegendYMaximum.Size = new System.Drawing.Size(58, 20);
            this.numLegendYMaximum.TabIndex = 48;
            this.numLegendYMaximum.Validating += new System.ComponentModel.CancelEventHandler(this.numLegendYMaximum_Validating);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(15, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 13);
            this.label12.TabIndex = 47;
            this.label12.Text = "Maximum";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormGraphSlideSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.ClientSize = new System.Drawing.Size(539, 448);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormGraphSlideSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Graph Slide Settings";
            this.Load += new System.EventHandler(this.FormGraphSlideSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanH)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanM)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickH)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickH)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numAlertLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertHigh)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMinorTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMajorTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLegendYMaximum)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Control references are assigned in InitializeComponent and read by the Load, Validating
        /// and OK handlers.
        /// </summary>
        private Label label10;
        private NumericUpDown numLegendXSpanH;
        private GroupBox groupBox1;
        private Label label2;
        private NumericUpDown numLegendXSpanS;
        private Label label1;
        private NumericUpDown numLegendXSpanM;
        private GroupBox groupBox2;
        private Label label3;
        private NumericUpDown numLegendXMajorTickS;
        private Label label4;
        private NumericUpDown numLegendXMajorTickM;
        private Label label5;
        private NumericUpDown numLegendXMajorTickH;
        private GroupBox groupBox3;
        private Label label6;
        private NumericUpDown numLegendXMinorTickS;
        private Label label7;
        private NumericUpDown numLegendXMinorTickM;
        private Label label8;
        private NumericUpDown numLegendXMinorTickH;
        private CheckBox checkLegendXShowElapsed;
        private GroupBox groupBox4;
        private CheckBox checkLegendXAutoscales;
        private Button butOK;
        private Button butCancel;
        private GroupBox groupBox5;
        private NumericUpDown numAlertLow;
        private NumericUpDown numAlertHigh;
        private Label labelAlertLow;
        private Label labelAlertHigh;
        private Label labelAlertInfo;
        private GroupBox groupBox6;
        private RadioButton radioIndicator;
        private RadioButton radioAutomation;
        private RadioButton radioIndicatorBug;
        private RadioButton radioDrag;
        private GroupBox groupBox7;
        private Label label11;
        private NumericUpDown numLegendYMinimum;
        private NumericUpDown numLegendYMaximum;
        private Label label12;
        private NumericUpDown numLegendYMinorTick;
        private Label label14;
        private NumericUpDown numLegendYMajorTick;
        private Label label13;

    }
}
