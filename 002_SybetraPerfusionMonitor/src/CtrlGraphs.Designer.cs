namespace SybetraPerfusionMonitor
{
  partial class CtrlGraphs
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.panelPress0 = new System.Windows.Forms.Panel();
      this.labelPress0 = new System.Windows.Forms.Label();
      this.label31 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.labelTempHeader = new System.Windows.Forms.Label();
      this.labelPressureHeader = new System.Windows.Forms.Label();
      this.labelConcUnits = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.labelTempUnits = new System.Windows.Forms.Label();
      this.labelPressureUnits = new System.Windows.Forms.Label();
      this.panelTemp2 = new System.Windows.Forms.Panel();
      this.panelTemp1 = new System.Windows.Forms.Panel();
      this.labelTemp1 = new System.Windows.Forms.Label();
      this.panelTemp0 = new System.Windows.Forms.Panel();
      this.labelTemp2 = new System.Windows.Forms.Label();
      this.labelTemp0 = new System.Windows.Forms.Label();
      this.labelFlow = new System.Windows.Forms.Label();
      this.labelConc = new System.Windows.Forms.Label();
      this.labelPressure = new System.Windows.Forms.Label();
      this.labelTemp = new System.Windows.Forms.Label();
      this.panelPressure = new System.Windows.Forms.Panel();
      this.labelPress3 = new System.Windows.Forms.Label();
      this.panelPress3 = new System.Windows.Forms.Panel();
      this.labelPress2 = new System.Windows.Forms.Label();
      this.panelPress2 = new System.Windows.Forms.Panel();
      this.labelPress1 = new System.Windows.Forms.Label();
      this.panelPress1 = new System.Windows.Forms.Panel();
      this.panelFlow = new System.Windows.Forms.Panel();
      this.panelTemp = new System.Windows.Forms.Panel();
      this.labelTempVal7 = new System.Windows.Forms.Label();
      this.labelTempVal6 = new System.Windows.Forms.Label();
      this.labelTempVal3 = new System.Windows.Forms.Label();
      this.labelTempVal5 = new System.Windows.Forms.Label();
      this.labelTempVal4 = new System.Windows.Forms.Label();
      this.labelTempVal2 = new System.Windows.Forms.Label();
      this.labelTempVal1 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.labelTemp7 = new System.Windows.Forms.Label();
      this.panelTemp7 = new System.Windows.Forms.Panel();
      this.labelTemp6 = new System.Windows.Forms.Label();
      this.panelTemp6 = new System.Windows.Forms.Panel();
      this.labelTemp3 = new System.Windows.Forms.Label();
      this.labelTemp5 = new System.Windows.Forms.Label();
      this.panelTemp3 = new System.Windows.Forms.Panel();
      this.labelTemp4 = new System.Windows.Forms.Label();
      this.panelTemp4 = new System.Windows.Forms.Panel();
      this.panelTemp5 = new System.Windows.Forms.Panel();
      this.panelConc = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.label8 = new System.Windows.Forms.Label();
      this.panel15 = new System.Windows.Forms.Panel();
      this.label9 = new System.Windows.Forms.Label();
      this.panel14 = new System.Windows.Forms.Panel();
      this.label10 = new System.Windows.Forms.Label();
      this.panel13 = new System.Windows.Forms.Panel();
      this.graphSlideTemp = new LanroNo.GraphSlide();
      this.butLegends = new LanroNo.Button();
      this.graphConc = new LanroNo.Graph();
      this.graphFlow = new LanroNo.Graph();
      this.graphPressure = new LanroNo.Graph();
      this.graphTemp = new LanroNo.Graph();
      this.slideTestPressure = new LanroNo.Slider();
      this.graphSlideConc = new LanroNo.GraphSlide();
      this.graphSlideFlow = new LanroNo.GraphSlide();
      this.graphSlidePressure = new LanroNo.GraphSlide();
      this.panelPressure.SuspendLayout();
      this.panelFlow.SuspendLayout();
      this.panelTemp.SuspendLayout();
      this.panelConc.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelPress0
      // 
      this.panelPress0.BackColor = System.Drawing.Color.Orange;
      this.panelPress0.Location = new System.Drawing.Point(146, 78);
      this.panelPress0.Name = "panelPress0";
      this.panelPress0.Size = new System.Drawing.Size(20, 3);
      this.panelPress0.TabIndex = 177;
      // 
      // labelPress0
      // 
      this.labelPress0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPress0.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelPress0.Location = new System.Drawing.Point(44, 69);
      this.labelPress0.Name = "labelPress0";
      this.labelPress0.Size = new System.Drawing.Size(100, 18);
      this.labelPress0.TabIndex = 176;
      this.labelPress0.Text = "0. xxxxx xxxxx xx";
      this.labelPress0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label31
      // 
      this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label31.ForeColor = System.Drawing.Color.Magenta;
      this.label31.Location = new System.Drawing.Point(26, -6);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(135, 23);
      this.label31.TabIndex = 201;
      this.label31.Text = "CONCENT";
      this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // label30
      // 
      this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label30.ForeColor = System.Drawing.Color.Lime;
      this.label30.Location = new System.Drawing.Point(46, -6);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(85, 23);
      this.label30.TabIndex = 200;
      this.label30.Text = "FLOW";
      this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // labelTempHeader
      // 
      this.labelTempHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempHeader.ForeColor = System.Drawing.Color.Red;
      this.labelTempHeader.Location = new System.Drawing.Point(35, -7);
      this.labelTempHeader.Name = "labelTempHeader";
      this.labelTempHeader.Size = new System.Drawing.Size(133, 23);
      this.labelTempHeader.TabIndex = 199;
      this.labelTempHeader.Text = "TEMPERATURE";
      this.labelTempHeader.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // labelPressureHeader
      // 
      this.labelPressureHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPressureHeader.ForeColor = System.Drawing.Color.Orange;
      this.labelPressureHeader.Location = new System.Drawing.Point(29, -2);
      this.labelPressureHeader.Name = "labelPressureHeader";
      this.labelPressureHeader.Size = new System.Drawing.Size(128, 23);
      this.labelPressureHeader.TabIndex = 198;
      this.labelPressureHeader.Text = "PRESSURE";
      this.labelPressureHeader.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // labelConcUnits
      // 
      this.labelConcUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelConcUnits.ForeColor = System.Drawing.Color.Magenta;
      this.labelConcUnits.Location = new System.Drawing.Point(141, 44);
      this.labelConcUnits.Name = "labelConcUnits";
      this.labelConcUnits.Size = new System.Drawing.Size(44, 23);
      this.labelConcUnits.TabIndex = 195;
      this.labelConcUnits.Text = "%CPA";
      this.labelConcUnits.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // label26
      // 
      this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label26.ForeColor = System.Drawing.Color.Lime;
      this.label26.Location = new System.Drawing.Point(145, 42);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(44, 23);
      this.label26.TabIndex = 194;
      this.label26.Text = "L/min";
      this.label26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // labelTempUnits
      // 
      this.labelTempUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempUnits.ForeColor = System.Drawing.Color.Red;
      this.labelTempUnits.Location = new System.Drawing.Point(158, 47);
      this.labelTempUnits.Name = "labelTempUnits";
      this.labelTempUnits.Size = new System.Drawing.Size(44, 16);
      this.labelTempUnits.TabIndex = 193;
      this.labelTempUnits.Text = "°C";
      this.labelTempUnits.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // labelPressureUnits
      // 
      this.labelPressureUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPressureUnits.ForeColor = System.Drawing.Color.Orange;
      this.labelPressureUnits.Location = new System.Drawing.Point(141, 44);
      this.labelPressureUnits.Name = "labelPressureUnits";
      this.labelPressureUnits.Size = new System.Drawing.Size(44, 23);
      this.labelPressureUnits.TabIndex = 192;
      this.labelPressureUnits.Text = "mmHg";
      this.labelPressureUnits.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // panelTemp2
      // 
      this.panelTemp2.BackColor = System.Drawing.Color.Yellow;
      this.panelTemp2.Location = new System.Drawing.Point(146, 103);
      this.panelTemp2.Name = "panelTemp2";
      this.panelTemp2.Size = new System.Drawing.Size(20, 3);
      this.panelTemp2.TabIndex = 174;
      // 
      // panelTemp1
      // 
      this.panelTemp1.BackColor = System.Drawing.Color.Blue;
      this.panelTemp1.Location = new System.Drawing.Point(146, 88);
      this.panelTemp1.Name = "panelTemp1";
      this.panelTemp1.Size = new System.Drawing.Size(20, 3);
      this.panelTemp1.TabIndex = 178;
      // 
      // labelTemp1
      // 
      this.labelTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp1.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp1.Location = new System.Drawing.Point(0, 80);
      this.labelTemp1.Name = "labelTemp1";
      this.labelTemp1.Size = new System.Drawing.Size(100, 18);
      this.labelTemp1.TabIndex = 175;
      this.labelTemp1.Text = "1. xxxxx xxxxx xx";
      this.labelTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelTemp0
      // 
      this.panelTemp0.BackColor = System.Drawing.Color.Red;
      this.panelTemp0.Location = new System.Drawing.Point(146, 73);
      this.panelTemp0.Name = "panelTemp0";
      this.panelTemp0.Size = new System.Drawing.Size(20, 3);
      this.panelTemp0.TabIndex = 173;
      // 
      // labelTemp2
      // 
      this.labelTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp2.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp2.Location = new System.Drawing.Point(0, 95);
      this.labelTemp2.Name = "labelTemp2";
      this.labelTemp2.Size = new System.Drawing.Size(100, 18);
      this.labelTemp2.TabIndex = 171;
      this.labelTemp2.Text = "2. xxxxx xxxxx xx";
      this.labelTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTemp0
      // 
      this.labelTemp0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp0.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp0.Location = new System.Drawing.Point(0, 64);
      this.labelTemp0.Name = "labelTemp0";
      this.labelTemp0.Size = new System.Drawing.Size(100, 18);
      this.labelTemp0.TabIndex = 172;
      this.labelTemp0.Text = "0. xxxxx xxxxx xx";
      this.labelTemp0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelFlow
      // 
      this.labelFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFlow.ForeColor = System.Drawing.Color.Lime;
      this.labelFlow.Location = new System.Drawing.Point(-5, 12);
      this.labelFlow.Name = "labelFlow";
      this.labelFlow.Size = new System.Drawing.Size(166, 56);
      this.labelFlow.TabIndex = 191;
      this.labelFlow.Text = "2.895";
      this.labelFlow.TextAlign = System.Drawing.ContentAlignment.BottomRight;
      // 
      // labelConc
      // 
      this.labelConc.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelConc.ForeColor = System.Drawing.Color.Magenta;
      this.labelConc.Location = new System.Drawing.Point(-13, 14);
      this.labelConc.Name = "labelConc";
      this.labelConc.Size = new System.Drawing.Size(171, 56);
      this.labelConc.TabIndex = 188;
      this.labelConc.Text = "64.95";
      this.labelConc.TextAlign = System.Drawing.ContentAlignment.BottomRight;
      // 
      // labelPressure
      // 
      this.labelPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPressure.ForeColor = System.Drawing.Color.Orange;
      this.labelPressure.Location = new System.Drawing.Point(-13, 13);
      this.labelPressure.Name = "labelPressure";
      this.labelPressure.Size = new System.Drawing.Size(169, 56);
      this.labelPressure.TabIndex = 183;
      this.labelPressure.Text = "209.3";
      this.labelPressure.TextAlign = System.Drawing.ContentAlignment.BottomRight;
      // 
      // labelTemp
      // 
      this.labelTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp.ForeColor = System.Drawing.Color.Red;
      this.labelTemp.Location = new System.Drawing.Point(-5, 9);
      this.labelTemp.Name = "labelTemp";
      this.labelTemp.Size = new System.Drawing.Size(180, 56);
      this.labelTemp.TabIndex = 182;
      this.labelTemp.Text = "-130.0";
      this.labelTemp.TextAlign = System.Drawing.ContentAlignment.BottomRight;
      // 
      // panelPressure
      // 
      this.panelPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.panelPressure.Controls.Add(this.labelPress3);
      this.panelPressure.Controls.Add(this.panelPress3);
      this.panelPressure.Controls.Add(this.labelPress2);
      this.panelPressure.Controls.Add(this.panelPress2);
      this.panelPressure.Controls.Add(this.labelPress1);
      this.panelPressure.Controls.Add(this.panelPress1);
      this.panelPressure.Controls.Add(this.labelPressureHeader);
      this.panelPressure.Controls.Add(this.labelPressureUnits);
      this.panelPressure.Controls.Add(this.labelPressure);
      this.panelPressure.Controls.Add(this.labelPress0);
      this.panelPressure.Controls.Add(this.panelPress0);
      this.panelPressure.Location = new System.Drawing.Point(1731, 225);
      this.panelPressure.Name = "panelPressure";
      this.panelPressure.Size = new System.Drawing.Size(176, 137);
      this.panelPressure.TabIndex = 209;
      // 
      // labelPress3
      // 
      this.labelPress3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPress3.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelPress3.Location = new System.Drawing.Point(44, 116);
      this.labelPress3.Name = "labelPress3";
      this.labelPress3.Size = new System.Drawing.Size(100, 18);
      this.labelPress3.TabIndex = 203;
      this.labelPress3.Text = "3. xxxxx xxxxx xx";
      this.labelPress3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelPress3
      // 
      this.panelPress3.BackColor = System.Drawing.Color.Gainsboro;
      this.panelPress3.Location = new System.Drawing.Point(146, 125);
      this.panelPress3.Name = "panelPress3";
      this.panelPress3.Size = new System.Drawing.Size(20, 3);
      this.panelPress3.TabIndex = 204;
      // 
      // labelPress2
      // 
      this.labelPress2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPress2.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelPress2.Location = new System.Drawing.Point(44, 101);
      this.labelPress2.Name = "labelPress2";
      this.labelPress2.Size = new System.Drawing.Size(100, 18);
      this.labelPress2.TabIndex = 201;
      this.labelPress2.Text = "2. xxxxx xxxxx xx";
      this.labelPress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelPress2
      // 
      this.panelPress2.BackColor = System.Drawing.Color.Gainsboro;
      this.panelPress2.Location = new System.Drawing.Point(146, 110);
      this.panelPress2.Name = "panelPress2";
      this.panelPress2.Size = new System.Drawing.Size(20, 3);
      this.panelPress2.TabIndex = 202;
      // 
      // labelPress1
      // 
      this.labelPress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPress1.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelPress1.Location = new System.Drawing.Point(44, 85);
      this.labelPress1.Name = "labelPress1";
      this.labelPress1.Size = new System.Drawing.Size(100, 18);
      this.labelPress1.TabIndex = 199;
      this.labelPress1.Text = "1. xxxxx xxxxx xx";
      this.labelPress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelPress1
      // 
      this.panelPress1.BackColor = System.Drawing.Color.Gainsboro;
      this.panelPress1.Location = new System.Drawing.Point(146, 94);
      this.panelPress1.Name = "panelPress1";
      this.panelPress1.Size = new System.Drawing.Size(20, 3);
      this.panelPress1.TabIndex = 200;
      // 
      // panelFlow
      // 
      this.panelFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.panelFlow.Controls.Add(this.label26);
      this.panelFlow.Controls.Add(this.label30);
      this.panelFlow.Controls.Add(this.labelFlow);
      this.panelFlow.Location = new System.Drawing.Point(1731, 425);
      this.panelFlow.Name = "panelFlow";
      this.panelFlow.Size = new System.Drawing.Size(176, 64);
      this.panelFlow.TabIndex = 210;
      // 
      // panelTemp
      // 
      this.panelTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.panelTemp.Controls.Add(this.labelTempVal7);
      this.panelTemp.Controls.Add(this.labelTempVal6);
      this.panelTemp.Controls.Add(this.labelTempVal3);
      this.panelTemp.Controls.Add(this.labelTempVal5);
      this.panelTemp.Controls.Add(this.labelTempVal4);
      this.panelTemp.Controls.Add(this.labelTempVal2);
      this.panelTemp.Controls.Add(this.labelTempVal1);
      this.panelTemp.Controls.Add(this.panel1);
      this.panelTemp.Controls.Add(this.labelTemp7);
      this.panelTemp.Controls.Add(this.panelTemp7);
      this.panelTemp.Controls.Add(this.labelTemp6);
      this.panelTemp.Controls.Add(this.panelTemp6);
      this.panelTemp.Controls.Add(this.labelTemp3);
      this.panelTemp.Controls.Add(this.labelTemp5);
      this.panelTemp.Controls.Add(this.panelTemp3);
      this.panelTemp.Controls.Add(this.labelTemp4);
      this.panelTemp.Controls.Add(this.panelTemp4);
      this.panelTemp.Controls.Add(this.panelTemp5);
      this.panelTemp.Controls.Add(this.labelTempUnits);
      this.panelTemp.Controls.Add(this.labelTempHeader);
      this.panelTemp.Controls.Add(this.labelTemp);
      this.panelTemp.Controls.Add(this.labelTemp0);
      this.panelTemp.Controls.Add(this.labelTemp2);
      this.panelTemp.Controls.Add(this.panelTemp0);
      this.panelTemp.Controls.Add(this.labelTemp1);
      this.panelTemp.Controls.Add(this.panelTemp1);
      this.panelTemp.Controls.Add(this.panelTemp2);
      this.panelTemp.Location = new System.Drawing.Point(1731, 0);
      this.panelTemp.Name = "panelTemp";
      this.panelTemp.Size = new System.Drawing.Size(176, 190);
      this.panelTemp.TabIndex = 211;
      // 
      // labelTempVal7
      // 
      this.labelTempVal7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempVal7.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTempVal7.Location = new System.Drawing.Point(106, 170);
      this.labelTempVal7.Name = "labelTempVal7";
      this.labelTempVal7.Size = new System.Drawing.Size(39, 18);
      this.labelTempVal7.TabIndex = 217;
      this.labelTempVal7.Text = "-100.0";
      this.labelTempVal7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTempVal6
      // 
      this.labelTempVal6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempVal6.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTempVal6.Location = new System.Drawing.Point(106, 155);
      this.labelTempVal6.Name = "labelTempVal6";
      this.labelTempVal6.Size = new System.Drawing.Size(39, 18);
      this.labelTempVal6.TabIndex = 216;
      this.labelTempVal6.Text = "-100.0";
      this.labelTempVal6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTempVal3
      // 
      this.labelTempVal3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempVal3.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTempVal3.Location = new System.Drawing.Point(106, 110);
      this.labelTempVal3.Name = "labelTempVal3";
      this.labelTempVal3.Size = new System.Drawing.Size(39, 18);
      this.labelTempVal3.TabIndex = 214;
      this.labelTempVal3.Text = "-100.0";
      this.labelTempVal3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTempVal5
      // 
      this.labelTempVal5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempVal5.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTempVal5.Location = new System.Drawing.Point(106, 140);
      this.labelTempVal5.Name = "labelTempVal5";
      this.labelTempVal5.Size = new System.Drawing.Size(39, 18);
      this.labelTempVal5.TabIndex = 213;
      this.labelTempVal5.Text = "-100.0";
      this.labelTempVal5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTempVal4
      // 
      this.labelTempVal4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempVal4.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTempVal4.Location = new System.Drawing.Point(106, 125);
      this.labelTempVal4.Name = "labelTempVal4";
      this.labelTempVal4.Size = new System.Drawing.Size(39, 18);
      this.labelTempVal4.TabIndex = 215;
      this.labelTempVal4.Text = "-100.0";
      this.labelTempVal4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTempVal2
      // 
      this.labelTempVal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempVal2.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTempVal2.Location = new System.Drawing.Point(106, 95);
      this.labelTempVal2.Name = "labelTempVal2";
      this.labelTempVal2.Size = new System.Drawing.Size(39, 18);
      this.labelTempVal2.TabIndex = 210;
      this.labelTempVal2.Text = "-100.0";
      this.labelTempVal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTempVal1
      // 
      this.labelTempVal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTempVal1.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTempVal1.Location = new System.Drawing.Point(106, 80);
      this.labelTempVal1.Name = "labelTempVal1";
      this.labelTempVal1.Size = new System.Drawing.Size(39, 18);
      this.labelTempVal1.TabIndex = 212;
      this.labelTempVal1.Text = "-100.0";
      this.labelTempVal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Gainsboro;
      this.panel1.Location = new System.Drawing.Point(103, 69);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1, 120);
      this.panel1.TabIndex = 208;
      this.panel1.Visible = false;
      // 
      // labelTemp7
      // 
      this.labelTemp7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp7.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp7.Location = new System.Drawing.Point(0, 170);
      this.labelTemp7.Name = "labelTemp7";
      this.labelTemp7.Size = new System.Drawing.Size(100, 18);
      this.labelTemp7.TabIndex = 208;
      this.labelTemp7.Text = "7. xxxxx xxxxx xx";
      this.labelTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelTemp7
      // 
      this.panelTemp7.BackColor = System.Drawing.Color.Gainsboro;
      this.panelTemp7.Location = new System.Drawing.Point(146, 178);
      this.panelTemp7.Name = "panelTemp7";
      this.panelTemp7.Size = new System.Drawing.Size(20, 3);
      this.panelTemp7.TabIndex = 209;
      // 
      // labelTemp6
      // 
      this.labelTemp6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp6.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp6.Location = new System.Drawing.Point(0, 155);
      this.labelTemp6.Name = "labelTemp6";
      this.labelTemp6.Size = new System.Drawing.Size(100, 18);
      this.labelTemp6.TabIndex = 206;
      this.labelTemp6.Text = "6. xxxxx xxxxx xx";
      this.labelTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelTemp6
      // 
      this.panelTemp6.BackColor = System.Drawing.Color.Gainsboro;
      this.panelTemp6.Location = new System.Drawing.Point(146, 163);
      this.panelTemp6.Name = "panelTemp6";
      this.panelTemp6.Size = new System.Drawing.Size(20, 3);
      this.panelTemp6.TabIndex = 207;
      // 
      // labelTemp3
      // 
      this.labelTemp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp3.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp3.Location = new System.Drawing.Point(0, 110);
      this.labelTemp3.Name = "labelTemp3";
      this.labelTemp3.Size = new System.Drawing.Size(100, 18);
      this.labelTemp3.TabIndex = 201;
      this.labelTemp3.Text = "3. xxxxx xxxxx xx";
      this.labelTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTemp5
      // 
      this.labelTemp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp5.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp5.Location = new System.Drawing.Point(0, 140);
      this.labelTemp5.Name = "labelTemp5";
      this.labelTemp5.Size = new System.Drawing.Size(100, 18);
      this.labelTemp5.TabIndex = 200;
      this.labelTemp5.Text = "5. xxxxx xxxxx xx";
      this.labelTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelTemp3
      // 
      this.panelTemp3.BackColor = System.Drawing.Color.LightSalmon;
      this.panelTemp3.Location = new System.Drawing.Point(146, 118);
      this.panelTemp3.Name = "panelTemp3";
      this.panelTemp3.Size = new System.Drawing.Size(20, 3);
      this.panelTemp3.TabIndex = 202;
      // 
      // labelTemp4
      // 
      this.labelTemp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTemp4.ForeColor = System.Drawing.Color.Gainsboro;
      this.labelTemp4.Location = new System.Drawing.Point(0, 125);
      this.labelTemp4.Name = "labelTemp4";
      this.labelTemp4.Size = new System.Drawing.Size(100, 18);
      this.labelTemp4.TabIndex = 204;
      this.labelTemp4.Text = "4. xxxxx xxxxx xx";
      this.labelTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelTemp4
      // 
      this.panelTemp4.BackColor = System.Drawing.Color.Green;
      this.panelTemp4.Location = new System.Drawing.Point(146, 133);
      this.panelTemp4.Name = "panelTemp4";
      this.panelTemp4.Size = new System.Drawing.Size(20, 3);
      this.panelTemp4.TabIndex = 205;
      // 
      // panelTemp5
      // 
      this.panelTemp5.BackColor = System.Drawing.Color.SaddleBrown;
      this.panelTemp5.Location = new System.Drawing.Point(146, 148);
      this.panelTemp5.Name = "panelTemp5";
      this.panelTemp5.Size = new System.Drawing.Size(20, 3);
      this.panelTemp5.TabIndex = 203;
      // 
      // panelConc
      // 
      this.panelConc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.panelConc.Controls.Add(this.label1);
      this.panelConc.Controls.Add(this.panel6);
      this.panelConc.Controls.Add(this.label31);
      this.panelConc.Controls.Add(this.labelConcUnits);
      this.panelConc.Controls.Add(this.label8);
      this.panelConc.Controls.Add(this.labelConc);
      this.panelConc.Controls.Add(this.panel15);
      this.panelConc.Controls.Add(this.label9);
      this.panelConc.Controls.Add(this.panel14);
      this.panelConc.Controls.Add(this.label10);
      this.panelConc.Controls.Add(this.panel13);
      this.panelConc.Location = new System.Drawing.Point(1731, 621);
      this.panelConc.Name = "panelConc";
      this.panelConc.Size = new System.Drawing.Size(176, 139);
      this.panelConc.TabIndex = 212;
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.Gainsboro;
      this.label1.Location = new System.Drawing.Point(39, 72);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(106, 18);
      this.label1.TabIndex = 203;
      this.label1.Text = "Ramp";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panel6
      // 
      this.panel6.BackColor = System.Drawing.Color.Yellow;
      this.panel6.Location = new System.Drawing.Point(146, 82);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(20, 3);
      this.panel6.TabIndex = 202;
      // 
      // label8
      // 
      this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = System.Drawing.Color.Gainsboro;
      this.label8.Location = new System.Drawing.Point(14, 89);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(131, 18);
      this.label8.TabIndex = 209;
      this.label8.Text = "0. xxxxx xxxxx xx";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.label8.Visible = false;
      // 
      // panel15
      // 
      this.panel15.BackColor = System.Drawing.Color.Violet;
      this.panel15.Location = new System.Drawing.Point(146, 97);
      this.panel15.Name = "panel15";
      this.panel15.Size = new System.Drawing.Size(20, 3);
      this.panel15.TabIndex = 208;
      this.panel15.Visible = false;
      // 
      // label9
      // 
      this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.ForeColor = System.Drawing.Color.Gainsboro;
      this.label9.Location = new System.Drawing.Point(39, 117);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(106, 18);
      this.label9.TabIndex = 205;
      this.label9.Text = "2. xxxxx xxxxx xx";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.label9.Visible = false;
      // 
      // panel14
      // 
      this.panel14.BackColor = System.Drawing.Color.DeepSkyBlue;
      this.panel14.Location = new System.Drawing.Point(146, 112);
      this.panel14.Name = "panel14";
      this.panel14.Size = new System.Drawing.Size(20, 3);
      this.panel14.TabIndex = 206;
      this.panel14.Visible = false;
      // 
      // label10
      // 
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label10.ForeColor = System.Drawing.Color.Gainsboro;
      this.label10.Location = new System.Drawing.Point(39, 103);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(106, 18);
      this.label10.TabIndex = 207;
      this.label10.Text = "1. xxxxx xxxxx xx";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.label10.Visible = false;
      // 
      // panel13
      // 
      this.panel13.BackColor = System.Drawing.Color.SlateBlue;
      this.panel13.Location = new System.Drawing.Point(146, 127);
      this.panel13.Name = "panel13";
      this.panel13.Size = new System.Drawing.Size(20, 3);
      this.panel13.TabIndex = 204;
      this.panel13.Visible = false;
      // 
      // graphSlideTemp
      // 
      this.graphSlideTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.graphSlideTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlideTemp.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlideTemp.DecimalPlaces = 1;
      this.graphSlideTemp.InteractionMode = LanroNo.SliderInteractionMode.Indicator;
      this.graphSlideTemp.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphSlideTemp.LegendXMajorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlideTemp.LegendXMinorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlideTemp.LegendXShowElapsed = true;
      this.graphSlideTemp.LegendXSpan = System.TimeSpan.Parse("00:00:30");
      this.graphSlideTemp.LegendYMaximum = 70D;
      this.graphSlideTemp.LegendYMinimum = -10D;
      this.graphSlideTemp.Location = new System.Drawing.Point(1076, 0);
      this.graphSlideTemp.Name = "graphSlideTemp";
      this.graphSlideTemp.PlotToUseForSpan = 0;
      this.graphSlideTemp.Size = new System.Drawing.Size(664, 200);
      this.graphSlideTemp.SliderWidth = 45;
      this.graphSlideTemp.SoundAlertHigh = LanroNo.SliderSound.TempHigh;
      this.graphSlideTemp.SoundAlertLow = LanroNo.SliderSound.TempLow;
      this.graphSlideTemp.TabIndex = 180;
      // 
      // butLegends
      // 
      this.butLegends.AdjustImageLocation = new System.Drawing.Point(0, 0);
      this.butLegends.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.butLegends.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
      this.butLegends.BtnStyle = LanroNo.enumType.XPStyle.Silver;
      this.butLegends.ColorPerimeter = System.Drawing.Color.Empty;
      this.butLegends.CornerRadius = 4F;
      this.butLegends.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.butLegends.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.butLegends.ForeColor = System.Drawing.Color.Gainsboro;
      this.butLegends.IsLit = false;
      this.butLegends.Location = new System.Drawing.Point(1806, 751);
      this.butLegends.Name = "butLegends";
      this.butLegends.Size = new System.Drawing.Size(65, 39);
      this.butLegends.TabIndex = 208;
      this.butLegends.Text = "Legends";
      this.butLegends.UseVisualStyleBackColor = true;
      this.butLegends.Click += new System.EventHandler(this.butLegends_Click);
      // 
      // graphConc
      // 
      this.graphConc.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphConc.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.graphConc.LegendXAutoscales = true;
      this.graphConc.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphConc.LegendXMajorTick = System.TimeSpan.Parse("00:30:00");
      this.graphConc.LegendXMinorTick = System.TimeSpan.Parse("00:10:00");
      this.graphConc.LegendXShowElapsed = true;
      this.graphConc.LegendXSpan = System.TimeSpan.Parse("03:00:00");
      this.graphConc.LegendYMajorTick = 25D;
      this.graphConc.LegendYMinorTick = 10D;
      this.graphConc.Location = new System.Drawing.Point(11, 595);
      this.graphConc.Name = "graphConc";
      this.graphConc.Size = new System.Drawing.Size(1066, 200);
      this.graphConc.TabIndex = 206;
      // 
      // graphFlow
      // 
      this.graphFlow.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphFlow.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.graphFlow.LegendXAutoscales = true;
      this.graphFlow.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphFlow.LegendXMajorTick = System.TimeSpan.Parse("00:30:00");
      this.graphFlow.LegendXMinorTick = System.TimeSpan.Parse("00:10:00");
      this.graphFlow.LegendXShowElapsed = true;
      this.graphFlow.LegendXSpan = System.TimeSpan.Parse("03:00:00");
      this.graphFlow.LegendYMajorTick = 1D;
      this.graphFlow.LegendYMaximum = 2D;
      this.graphFlow.LegendYMinorTick = 0.5D;
      this.graphFlow.Location = new System.Drawing.Point(11, 396);
      this.graphFlow.Name = "graphFlow";
      this.graphFlow.Size = new System.Drawing.Size(1066, 200);
      this.graphFlow.TabIndex = 205;
      // 
      // graphPressure
      // 
      this.graphPressure.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphPressure.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.graphPressure.LegendXAutoscales = true;
      this.graphPressure.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphPressure.LegendXMajorTick = System.TimeSpan.Parse("00:30:00");
      this.graphPressure.LegendXMinorTick = System.TimeSpan.Parse("00:10:00");
      this.graphPressure.LegendXShowElapsed = true;
      this.graphPressure.LegendXSpan = System.TimeSpan.Parse("03:00:00");
      this.graphPressure.LegendYMajorTick = 50D;
      this.graphPressure.LegendYMaximum = 200D;
      this.graphPressure.LegendYMinorTick = 10D;
      this.graphPressure.Location = new System.Drawing.Point(11, 197);
      this.graphPressure.Name = "graphPressure";
      this.graphPressure.Size = new System.Drawing.Size(1066, 200);
      this.graphPressure.TabIndex = 204;
      // 
      // graphTemp
      // 
      this.graphTemp.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphTemp.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.graphTemp.LegendXAutoscales = true;
      this.graphTemp.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphTemp.LegendXMajorTick = System.TimeSpan.Parse("00:30:00");
      this.graphTemp.LegendXMinorTick = System.TimeSpan.Parse("00:10:00");
      this.graphTemp.LegendXShowElapsed = true;
      this.graphTemp.LegendXSpan = System.TimeSpan.Parse("03:00:00");
      this.graphTemp.LegendYMaximum = 70D;
      this.graphTemp.LegendYMinimum = -10D;
      this.graphTemp.Location = new System.Drawing.Point(11, 0);
      this.graphTemp.Name = "graphTemp";
      this.graphTemp.Size = new System.Drawing.Size(1066, 200);
      this.graphTemp.TabIndex = 203;
      // 
      // slideTestPressure
      // 
      this.slideTestPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.slideTestPressure.DecimalPlaces = 1;
      this.slideTestPressure.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.slideTestPressure.InteractionMode = LanroNo.SliderInteractionMode.Drag;
      this.slideTestPressure.Location = new System.Drawing.Point(1731, 197);
      this.slideTestPressure.MajorTickInterval = 50D;
      this.slideTestPressure.MinorTickInterval = 10D;
      this.slideTestPressure.Name = "slideTestPressure";
      this.slideTestPressure.RangeMaximum = 200D;
      this.slideTestPressure.ShowSetupArea = false;
      this.slideTestPressure.Size = new System.Drawing.Size(39, 189);
      this.slideTestPressure.TabIndex = 179;
      this.slideTestPressure.Text = "slideSensors1";
      this.slideTestPressure.Visible = false;
      // 
      // graphSlideConc
      // 
      this.graphSlideConc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.graphSlideConc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlideConc.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlideConc.DecimalPlaces = 2;
      this.graphSlideConc.InteractionMode = LanroNo.SliderInteractionMode.Indicator;
      this.graphSlideConc.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphSlideConc.LegendXMajorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlideConc.LegendXMinorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlideConc.LegendXShowElapsed = true;
      this.graphSlideConc.LegendXSpan = System.TimeSpan.Parse("00:00:30");
      this.graphSlideConc.LegendYMajorTick = 25D;
      this.graphSlideConc.LegendYMinorTick = 10D;
      this.graphSlideConc.Location = new System.Drawing.Point(1076, 595);
      this.graphSlideConc.Name = "graphSlideConc";
      this.graphSlideConc.PlotToUseForSpan = 0;
      this.graphSlideConc.Size = new System.Drawing.Size(664, 200);
      this.graphSlideConc.SliderWidth = 45;
      this.graphSlideConc.TabIndex = 190;
      this.graphSlideConc.ValueBug = 1.333D;
      // 
      // graphSlideFlow
      // 
      this.graphSlideFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.graphSlideFlow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlideFlow.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlideFlow.DecimalPlaces = 3;
      this.graphSlideFlow.InteractionMode = LanroNo.SliderInteractionMode.Indicator;
      this.graphSlideFlow.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphSlideFlow.LegendXMajorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlideFlow.LegendXMinorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlideFlow.LegendXShowElapsed = true;
      this.graphSlideFlow.LegendXSpan = System.TimeSpan.Parse("00:00:30");
      this.graphSlideFlow.LegendYMajorTick = 1D;
      this.graphSlideFlow.LegendYMaximum = 2D;
      this.graphSlideFlow.LegendYMinorTick = 0.5D;
      this.graphSlideFlow.Location = new System.Drawing.Point(1076, 396);
      this.graphSlideFlow.Name = "graphSlideFlow";
      this.graphSlideFlow.PlotToUseForSpan = 0;
      this.graphSlideFlow.Size = new System.Drawing.Size(664, 200);
      this.graphSlideFlow.SliderWidth = 45;
      this.graphSlideFlow.TabIndex = 184;
      // 
      // graphSlidePressure
      // 
      this.graphSlidePressure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.graphSlidePressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlidePressure.ColorBackGraph = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.graphSlidePressure.DecimalPlaces = 1;
      this.graphSlidePressure.InteractionMode = LanroNo.SliderInteractionMode.IndicatorBug;
      this.graphSlidePressure.LegendXElapsedOrigin = new System.DateTime(((long)(0)));
      this.graphSlidePressure.LegendXMajorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlidePressure.LegendXMinorTick = System.TimeSpan.Parse("00:00:10");
      this.graphSlidePressure.LegendXShowElapsed = true;
      this.graphSlidePressure.LegendXSpan = System.TimeSpan.Parse("00:00:30");
      this.graphSlidePressure.LegendYMajorTick = 50D;
      this.graphSlidePressure.LegendYMaximum = 200D;
      this.graphSlidePressure.LegendYMinorTick = 10D;
      this.graphSlidePressure.Location = new System.Drawing.Point(1076, 197);
      this.graphSlidePressure.Name = "graphSlidePressure";
      this.graphSlidePressure.PlotToUseForSpan = 0;
      this.graphSlidePressure.Size = new System.Drawing.Size(664, 200);
      this.graphSlidePressure.SliderWidth = 45;
      this.graphSlidePressure.SoundAlertHigh = LanroNo.SliderSound.PressureHigh;
      this.graphSlidePressure.SoundAlertLow = LanroNo.SliderSound.PressureLow;
      this.graphSlidePressure.TabIndex = 181;
      this.graphSlidePressure.ValueBug = 100D;
      this.graphSlidePressure.ValueSlider = 200D;
      // 
      // CtrlGraphs
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
      this.Controls.Add(this.graphSlideTemp);
      this.Controls.Add(this.panelTemp);
      this.Controls.Add(this.butLegends);
      this.Controls.Add(this.graphConc);
      this.Controls.Add(this.graphFlow);
      this.Controls.Add(this.graphPressure);
      this.Controls.Add(this.graphTemp);
      this.Controls.Add(this.slideTestPressure);
      this.Controls.Add(this.graphSlideConc);
      this.Controls.Add(this.graphSlideFlow);
      this.Controls.Add(this.graphSlidePressure);
      this.Controls.Add(this.panelPressure);
      this.Controls.Add(this.panelFlow);
      this.Controls.Add(this.panelConc);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CtrlGraphs";
      this.Size = new System.Drawing.Size(1909, 798);
      this.Resize += new System.EventHandler(this.CtrlGraphs_Resize);
      this.panelPressure.ResumeLayout(false);
      this.panelFlow.ResumeLayout(false);
      this.panelTemp.ResumeLayout(false);
      this.panelConc.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    public LanroNo.Graph graphConc;
    public LanroNo.Graph graphFlow;
    public LanroNo.Graph graphPressure;
    public LanroNo.Graph graphTemp;
    public LanroNo.Slider slideTestPressure;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label30;
    public System.Windows.Forms.Label labelConcUnits;
    private System.Windows.Forms.Label label26;
    public LanroNo.GraphSlide graphSlideConc;
    public LanroNo.GraphSlide graphSlideFlow;
    public LanroNo.GraphSlide graphSlidePressure;
    public LanroNo.GraphSlide graphSlideTemp;
    public System.Windows.Forms.Label labelFlow;
    public System.Windows.Forms.Label labelConc;
    public System.Windows.Forms.Label labelPressure;
    public System.Windows.Forms.Label labelTemp;
    private LanroNo.Button butLegends;
    private System.Windows.Forms.Panel panelPressure;
    private System.Windows.Forms.Panel panelFlow;
    private System.Windows.Forms.Panel panelTemp;
    private System.Windows.Forms.Panel panelConc;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Panel panel13;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Panel panel14;
    private System.Windows.Forms.Panel panel15;
    public System.Windows.Forms.Label labelTempHeader;
    public System.Windows.Forms.Label labelTempUnits;
    public System.Windows.Forms.Panel panelPress0;
    public System.Windows.Forms.Label labelPress0;
    public System.Windows.Forms.Panel panelTemp2;
    public System.Windows.Forms.Panel panelTemp1;
    public System.Windows.Forms.Label labelTemp1;
    public System.Windows.Forms.Panel panelTemp0;
    public System.Windows.Forms.Label labelTemp2;
    public System.Windows.Forms.Label labelTemp0;
    public System.Windows.Forms.Label labelTemp3;
    public System.Windows.Forms.Label labelTemp5;
    public System.Windows.Forms.Panel panelTemp3;
    public System.Windows.Forms.Label labelTemp4;
    public System.Windows.Forms.Panel panelTemp4;
    public System.Windows.Forms.Panel panelTemp5;
    public System.Windows.Forms.Label labelPress2;
    public System.Windows.Forms.Panel panelPress2;
    public System.Windows.Forms.Label labelPress1;
    public System.Windows.Forms.Panel panelPress1;
    public System.Windows.Forms.Label labelTemp7;
    public System.Windows.Forms.Panel panelTemp7;
    public System.Windows.Forms.Label labelTemp6;
    public System.Windows.Forms.Panel panelTemp6;
    public System.Windows.Forms.Label labelPressureHeader;
    public System.Windows.Forms.Label labelPressureUnits;
    public System.Windows.Forms.Label labelPress3;
    public System.Windows.Forms.Panel panelPress3;
    public System.Windows.Forms.Panel panel1;
    public System.Windows.Forms.Label labelTempVal7;
    public System.Windows.Forms.Label labelTempVal6;
    public System.Windows.Forms.Label labelTempVal3;
    public System.Windows.Forms.Label labelTempVal5;
    public System.Windows.Forms.Label labelTempVal4;
    public System.Windows.Forms.Label labelTempVal2;
    public System.Windows.Forms.Label labelTempVal1;
  }
}
