using System;
using System.Windows.Forms;
using System.Drawing;

using LanroNo;

namespace SybetraPerfusionMonitor {
	/// <summary>
	/// Edits the Y scale of the temperature, pressure, flow and concentration graphs and the X time
	/// legend of the left (Graph) and right (GraphSlide) sets, all inside CtrlGraphs. Only OK
	/// writes anything back, so Cancel leaves every graph as it was.
	/// </summary>
	public class FormLegends : Form {
		private LanroNo.Button butCancel;
		private GroupBox groupBox7;
		private NumericUpDown numTempYMinorTick;
		private Label label14;
		private NumericUpDown numTempYMajorTick;
		private Label label13;
		private Label label11;
		private NumericUpDown numTempYMinimum;
		private NumericUpDown numTempYMaximum;
		private Label label12;
		private GroupBox groupBox2;
		private Label label4;
		private NumericUpDown numLegendXMajorTickS;
		private Label label5;
		private NumericUpDown numLegendXMajorTickM;
		private Label label9;
		private NumericUpDown numLegendXMajorTickH;
		private GroupBox groupBox3;
		private Label label6;
		private NumericUpDown numLegendXMinorTickS;
		private Label label7;
		private NumericUpDown numLegendXMinorTickM;
		private Label label8;
		private NumericUpDown numLegendXMinorTickH;
		private CheckBox checkLegendXAutoscales;
		private GroupBox groupBox1;
		private Label label2;
		private NumericUpDown numLegendXSpanS;
		private Label label1;
		private NumericUpDown numLegendXSpanM;
		private Label label10;
		private NumericUpDown numLegendXSpanH;
		private CheckBox checkLegendXShowElapsed;
		/// <summary>
		/// Must be set before the form is shown. Graphs are found by their control names, and a
		/// name that is not present makes the lookup return null, which throws on the first
		/// property access.
		/// </summary>
		public CtrlGraphs CtrlGraphs;
		private GroupBox groupBox4;
		private GroupBox groupBox5;
		private NumericUpDown numPressYMinorTick;
		private Label label3;
		private NumericUpDown numPressYMajorTick;
		private Label label15;
		private Label label16;
		private NumericUpDown numPressYMinimum;
		private NumericUpDown numPressYMaximum;
		private Label label17;
		private GroupBox groupBox6;
		private NumericUpDown numFlowYMinorTick;
		private Label label18;
		private NumericUpDown numFlowYMajorTick;
		private Label label19;
		private Label label20;
		private NumericUpDown numFlowYMinimum;
		private NumericUpDown numFlowYMaximum;
		private Label label21;
		private GroupBox groupBox8;
		private NumericUpDown numConcYMinorTick;
		private Label label22;
		private NumericUpDown numConcYMajorTick;
		private Label label23;
		private Label label24;
		private NumericUpDown numConcYMinimum;
		private NumericUpDown numConcYMaximum;
		private Label label25;
		private LanroNo.Button butOK;
		private GroupBox groupBox9;
		private GroupBox groupBox10;
		private Label label26;
		private NumericUpDown numLegendXSpanS2;
		private Label label27;
		private NumericUpDown numLegendXSpanM2;
		private Label label28;
		private NumericUpDown numLegendXSpanH2;
		private GroupBox groupBox11;
		private Label label29;
		private NumericUpDown numLegendXMajorTickS2;
		private Label label30;
		private NumericUpDown numLegendXMajorTickM2;
		private Label label31;
		private NumericUpDown numLegendXMajorTickH2;
		private CheckBox checkLegendXShowElapsed2;
		private GroupBox groupBox12;
		private Label label32;
		private NumericUpDown numLegendXMinorTickS2;
		private Label label33;
		private NumericUpDown numLegendXMinorTickM2;
		private Label label34;
		private NumericUpDown numLegendXMinorTickH2;
		private CheckBox checkLegendXAutoscales2;
		private System.ComponentModel.IContainer components = null;


		public FormLegends() {
			InitializeComponent();
		}


		/// <summary>
		/// Fills the boxes from the current graphs. Each Y scale is read from the GraphSlide
		/// control only; the matching Graph is assumed to hold the same values, which holds as long
		/// as OK keeps writing both. The left X legend is read from graphTemp alone and the right
		/// one from graphSlideTemp alone, because OK gives all four graphs of a side the same
		/// values.
		/// </summary>
		private void FormLegends_Load(object sender,EventArgs e) {
			// the flow rate needs 3 digits for pump shoe 
			if(FormSetup.PumpShoeFlow < 1) {
				// new decimal(1,0,0,false,1) is 0.1 and new decimal(1,0,0,false,2) is 0.01.
				// Maximum, minimum and major tick show 2 places and step by 0.1; minor tick shows
				// 3 places and steps by 0.01.
				numFlowYMaximum.DecimalPlaces = 2;
				numFlowYMaximum.Increment = new decimal(1, 0, 0, false, 1);
				numFlowYMinimum.DecimalPlaces = 2;
				numFlowYMinimum.Increment = new decimal(1, 0, 0, false, 1);
				numFlowYMajorTick.DecimalPlaces = 2;
				numFlowYMajorTick.Increment = new decimal(1, 0, 0, false, 1);
				numFlowYMinorTick.DecimalPlaces = 3;
				numFlowYMinorTick.Increment = new decimal(1, 0, 0, false, 2);
				}	//end if
			// Setting Value outside the box range of -99999 to 99999 throws, and so does casting a
			// NaN or infinite double to decimal, so such a legend value stops Load.
			numTempYMaximum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMaximum;
			numTempYMinimum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMinimum;
			numTempYMajorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMajorTick;
			numTempYMinorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMinorTick;
			numPressYMaximum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMaximum;
			numPressYMinimum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMinimum;
			numPressYMajorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMajorTick;
			numPressYMinorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMinorTick;
			numFlowYMaximum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMaximum;
			numFlowYMinimum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMinimum;
			numFlowYMajorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMajorTick;
			numFlowYMinorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMinorTick;
			numConcYMaximum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMaximum;
			numConcYMinimum.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMinimum;
			numConcYMajorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMajorTick;
			numConcYMinorTick.Value = (decimal)((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMinorTick;
			// Only the Hours, Minutes and Seconds parts are shown. Days are dropped, so a span of
			// 1 day 2 hours shows as 2 hours and OK would write back 2 hours. A negative TimeSpan
			// gives negative parts, which fall below the boxes' minimum of 0 and throw.
			numLegendXSpanH.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXSpan.Hours;
			numLegendXSpanM.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXSpan.Minutes;
			numLegendXSpanS.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXSpan.Seconds;
			numLegendXMajorTickH.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMajorTick.Hours;
			numLegendXMajorTickM.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMajorTick.Minutes;
			numLegendXMajorTickS.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMajorTick.Seconds;
			numLegendXMinorTickH.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMinorTick.Hours;
			numLegendXMinorTickM.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMinorTick.Minutes;
			numLegendXMinorTickS.Value = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMinorTick.Seconds;
			checkLegendXShowElapsed.Checked = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXShowElapsed;
			checkLegendXAutoscales.Checked = ((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXAutoscales;
			// The right-hand set is read from graphSlideTemp for the same reason.
			numLegendXSpanH2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXSpan.Hours;
			numLegendXSpanM2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXSpan.Minutes;
			numLegendXSpanS2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXSpan.Seconds;
			numLegendXMajorTickH2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMajorTick.Hours;
			numLegendXMajorTickM2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMajorTick.Minutes;
			numLegendXMajorTickS2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMajorTick.Seconds;
			numLegendXMinorTickH2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMinorTick.Hours;
			numLegendXMinorTickM2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMinorTick.Minutes;
			numLegendXMinorTickS2.Value = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMinorTick.Seconds;
			checkLegendXShowElapsed2.Checked = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXShowElapsed;
			checkLegendXAutoscales2.Checked = ((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXAutoscales;
			}   // end FormLegends_Load


		/// <summary>
		/// Each Y scale goes to both the Graph and the GraphSlide of its quantity. The pressure
		/// values also set the range and ticks of slideTestPressure, so that slider's scale follows
		/// the pressure axis. Values are passed on exactly as entered.
		/// </summary>
		private void butOK_Click(object sender,EventArgs e) {
			// temp graphs
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendYMaximum = (double)numTempYMaximum.Value;
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendYMinimum = (double)numTempYMinimum.Value;
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendYMajorTick = (double)numTempYMajorTick.Value;
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendYMinorTick = (double)numTempYMinorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMaximum = (double)numTempYMaximum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMinimum = (double)numTempYMinimum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMajorTick = (double)numTempYMajorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendYMinorTick = (double)numTempYMinorTick.Value;
			// pressure graphs
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendYMaximum = (double)numPressYMaximum.Value;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendYMinimum = (double)numPressYMinimum.Value;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendYMajorTick = (double)numPressYMajorTick.Value;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendYMinorTick = (double)numPressYMinorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMaximum = (double)numPressYMaximum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMinimum = (double)numPressYMinimum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMajorTick = (double)numPressYMajorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendYMinorTick = (double)numPressYMinorTick.Value;
			((Slider)(CtrlGraphs.Controls["slideTestPressure"])).RangeMaximum = (double)numPressYMaximum.Value;
			((Slider)(CtrlGraphs.Controls["slideTestPressure"])).RangeMinimum = (double)numPressYMinimum.Value;
			((Slider)(CtrlGraphs.Controls["slideTestPressure"])).MajorTickInterval = (double)numPressYMajorTick.Value;
			((Slider)(CtrlGraphs.Controls["slideTestPressure"])).MinorTickInterval = (double)numPressYMinorTick.Value;
			// flow graphs
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendYMaximum = (double)numFlowYMaximum.Value;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendYMinimum = (double)numFlowYMinimum.Value;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendYMajorTick = (double)numFlowYMajorTick.Value;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendYMinorTick = (double)numFlowYMinorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMaximum = (double)numFlowYMaximum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMinimum = (double)numFlowYMinimum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMajorTick = (double)numFlowYMajorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendYMinorTick = (double)numFlowYMinorTick.Value;
			// concentration graphs
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendYMaximum = (double)numConcYMaximum.Value;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendYMinimum = (double)numConcYMinimum.Value;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendYMajorTick = (double)numConcYMajorTick.Value;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendYMinorTick = (double)numConcYMinorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMaximum = (double)numConcYMaximum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMinimum = (double)numConcYMinimum.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMajorTick = (double)numConcYMajorTick.Value;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendYMinorTick = (double)numConcYMinorTick.Value;
			// 'left' graph X axis legend
			TimeSpan time = new TimeSpan((int)numLegendXSpanH.Value,(int)numLegendXSpanM.Value,(int)numLegendXSpanS.Value);
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXSpan = time;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendXSpan = time;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendXSpan = time;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendXSpan = time;
			// Built from the three boxes, e.g. 0 h, 5 min, 30 s gives 00:05:30. Boxes all at zero
			// give TimeSpan.Zero, which is passed on unchanged.
			time = new TimeSpan((int)numLegendXMajorTickH.Value,(int)numLegendXMajorTickM.Value,(int)numLegendXMajorTickS.Value);
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMajorTick = time;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendXMajorTick = time;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendXMajorTick = time;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendXMajorTick = time;
			// The same one TimeSpan instance goes to all four left graphs.
			time = new TimeSpan((int)numLegendXMinorTickH.Value,(int)numLegendXMinorTickM.Value,(int)numLegendXMinorTickS.Value);
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXMinorTick = time;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendXMinorTick = time;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendXMinorTick = time;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendXMinorTick = time;
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXShowElapsed = checkLegendXShowElapsed.Checked;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendXShowElapsed = checkLegendXShowElapsed.Checked;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendXShowElapsed = checkLegendXShowElapsed.Checked;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendXShowElapsed = checkLegendXShowElapsed.Checked;
			((Graph)(CtrlGraphs.Controls["graphTemp"])).LegendXAutoscales = checkLegendXAutoscales.Checked;
			((Graph)(CtrlGraphs.Controls["graphPressure"])).LegendXAutoscales = checkLegendXAutoscales.Checked;
			((Graph)(CtrlGraphs.Controls["graphFlow"])).LegendXAutoscales = checkLegendXAutoscales.Checked;
			((Graph)(CtrlGraphs.Controls["graphConc"])).LegendXAutoscales = checkLegendXAutoscales.Checked;
			// 'right' graph X axis legend
			time = new TimeSpan((int)numLegendXSpanH2.Value,(int)numLegendXSpanM2.Value,(int)numLegendXSpanS2.Value);
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXSpan = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendXSpan = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendXSpan = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendXSpan = time;
			// The right-hand graphs get their own spans from the boxes ending in 2. These never
			// mix with the left-hand values.
			time = new TimeSpan((int)numLegendXMajorTickH2.Value,(int)numLegendXMajorTickM2.Value,(int)numLegendXMajorTickS2.Value);
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMajorTick = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendXMajorTick = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendXMajorTick = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendXMajorTick = time;
			// The minor tick follows the same rule as the major tick above.
			time = new TimeSpan((int)numLegendXMinorTickH2.Value,(int)numLegendXMinorTickM2.Value,(int)numLegendXMinorTickS2.Value);
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXMinorTick = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendXMinorTick = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendXMinorTick = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendXMinorTick = time;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXShowElapsed = checkLegendXShowElapsed2.Checked;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendXShowElapsed = checkLegendXShowElapsed2.Checked;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendXShowElapsed = checkLegendXShowElapsed2.Checked;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendXShowElapsed = checkLegendXShowElapsed2.Checked;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideTemp"])).LegendXAutoscales = checkLegendXAutoscales2.Checked;
			((GraphSlide)(CtrlGraphs.Controls["graphSlidePressure"])).LegendXAutoscales = checkLegendXAutoscales2.Checked;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideFlow"])).LegendXAutoscales = checkLegendXAutoscales2.Checked;
			((GraphSlide)(CtrlGraphs.Controls["graphSlideConc"])).LegendXAutoscales = checkLegendXAutoscales2.Checked;
			// Setting DialogResult closes a modal dialog. It is set only after every graph has
			// been written.
			DialogResult = DialogResult.OK;
			}   // end butOK_Click


		private void butCancel_Click(object sender,EventArgs e) {
			DialogResult = DialogResult.Cancel;
			}	// end butCancel_Click


		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
				}   //end if
			base.Dispose(disposing);
			}   //end Dispose


		/// <summary>
		/// Y boxes span -99999 to 99999. In the int[] decimal form, the sign bit in the last word
		/// makes the minimum negative, and 65536 in that word means one decimal place, so the flow
		/// minor tick steps by 0.1 until Load widens it. Hour boxes stop at 23 and minute and
		/// second boxes at 59, so a span or tick can be at most 23:59:59.
		/// </summary>
		private void InitializeComponent(){
			this.butCancel = new LanroNo.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.numTempYMinorTick = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.numTempYMajorTick = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.numTempYMinimum = new System.Windows.Forms.NumericUpDown();
			this.numTempYMaximum = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.numLegendXMajorTickS = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.numLegendXMajorTickM = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numLegendXMajorTickH = new System.Windows.Forms.NumericUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.numLegendXMinorTickS = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.numLegendXMinorTickM = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numLegendXMinorTickH = new System.Windows.Forms.NumericUpDown();
			this.checkLegendXAutoscales = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numLegendXSpanS = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numLegendXSpanM = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numLegendXSpanH = new System.Windows.Forms.NumericUpDown();
			this.checkLegendXShowElapsed = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.numPressYMinorTick = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numPressYMajorTick = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.numPressYMinimum = new System.Windows.Forms.NumericUpDown();
			this.numPressYMaximum = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.numFlowYMinorTick = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.numFlowYMajorTick = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.numFlowYMinimum = new System.Windows.Forms.NumericUpDown();
			this.numFlowYMaximum = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.numConcYMinorTick = new System.Windows.Forms.NumericUpDown();
			this.label22 = new System.Windows.Forms.Label();
			this.numConcYMajorTick = new System.Windows.Forms.NumericUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.numConcYMinimum = new System.Windows.Forms.NumericUpDown();
			this.numConcYMaximum = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.butOK = new LanroNo.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.numLegendXSpanS2 = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.numLegendXSpanM2 = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.numLegendXSpanH2 = new System.Windows.Forms.NumericUpDown();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label29 = new System.Windows.Forms.Label();
			this.numLegendXMajorTickS2 = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.numLegendXMajorTickM2 = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.numLegendXMajorTickH2 = new System.Windows.Forms.NumericUpDown();
			this.checkLegendXShowElapsed2 = new System.Windows.Forms.CheckBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label32 = new System.Windows.Forms.Label();
			this.numLegendXMinorTickS2 = new System.Windows.Forms.NumericUpDown();
			this.label33 = new System.Windows.Forms.Label();
			this.numLegendXMinorTickM2 = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.numLegendXMinorTickH2 = new System.Windows.Forms.NumericUpDown();
			this.checkLegendXAutoscales2 = new System.Windows.Forms.CheckBox();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTempYMinorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempYMajorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempYMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempYMaximum)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickH)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickH)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanH)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPressYMinorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPressYMajorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPressYMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPressYMaximum)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMinorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMajorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMaximum)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numConcYMinorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numConcYMajorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numConcYMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numConcYMaximum)).BeginInit();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanS2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanM2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanH2)).BeginInit();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickS2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickM2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickH2)).BeginInit();
			this.groupBox12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickS2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickM2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickH2)).BeginInit();
			this.SuspendLayout();
			// 
			// butCancel
			// 
			this.butCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butCancel.BtnStyle = LanroNo.enumType.XPStyle.Glass;
			this.butCancel.ColorPerimeter = System.Drawing.Color.Empty;
			this.butCancel.CornerRadius = 4F;
			this.butCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.butCancel.IsLit = false;
			this.butCancel.Location = new System.Drawing.Point(442, 653);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(75, 39);
			this.butCancel.TabIndex = 83;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.numTempYMinorTick);
			this.groupBox7.Controls.Add(this.label14);
			this.groupBox7.Controls.Add(this.numTempYMajorTick);
			this.groupBox7.Controls.Add(this.label13);
			this.groupBox7.Controls.Add(this.label11);
			this.groupBox7.Controls.Add(this.numTempYMinimum);
			this.groupBox7.Controls.Add(this.numTempYMaximum);
			this.groupBox7.Controls.Add(this.label12);
			this.groupBox7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox7.Location = new System.Drawing.Point(21, 20);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(310, 69);
			this.groupBox7.TabIndex = 85;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Temperature";
			// 
			// numTempYMinorTick
			// 
			this.numTempYMinorTick.Location = new System.Drawing.Point(237, 41);
			this.numTempYMinorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numTempYMinorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numTempYMinorTick.Name = "numTempYMinorTick";
			this.numTempYMinorTick.Size = new System.Drawing.Size(58, 20);
			this.numTempYMinorTick.TabIndex = 58;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(169, 44);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64, 13);
			this.label14.TabIndex = 57;
			this.label14.Text = "Minor Tick";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numTempYMajorTick
			// 
			this.numTempYMajorTick.Location = new System.Drawing.Point(237, 20);
			this.numTempYMajorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numTempYMajorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numTempYMajorTick.Name = "numTempYMajorTick";
			this.numTempYMajorTick.Size = new System.Drawing.Size(58, 20);
			this.numTempYMajorTick.TabIndex = 56;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(169, 23);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(64, 13);
			this.label13.TabIndex = 55;
			this.label13.Text = "Major Tick";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(15, 44);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(64, 13);
			this.label11.TabIndex = 49;
			this.label11.Text = "Minimum";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numTempYMinimum
			// 
			this.numTempYMinimum.Location = new System.Drawing.Point(83, 41);
			this.numTempYMinimum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numTempYMinimum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numTempYMinimum.Name = "numTempYMinimum";
			this.numTempYMinimum.Size = new System.Drawing.Size(58, 20);
			this.numTempYMinimum.TabIndex = 50;
			// 
			// numTempYMaximum
			// 
			this.numTempYMaximum.Location = new System.Drawing.Point(83, 19);
			this.numTempYMaximum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numTempYMaximum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numTempYMaximum.Name = "numTempYMaximum";
			this.numTempYMaximum.Size = new System.Drawing.Size(58, 20);
			this.numTempYMaximum.TabIndex = 48;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(15, 22);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 13);
			this.label12.TabIndex = 47;
			this.label12.Text = "Maximum";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.numLegendXMajorTickS);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.numLegendXMajorTickM);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.numLegendXMajorTickH);
			this.groupBox2.Location = new System.Drawing.Point(15, 178);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(141, 87);
			this.groupBox2.TabIndex = 91;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Major Tick";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(6, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 49;
			this.label4.Text = "Seconds";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(6, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 13);
			this.label5.TabIndex = 47;
			this.label5.Text = "Minutes";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(6, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 13);
			this.label9.TabIndex = 28;
			this.label9.Text = "Hours";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.groupBox3.Location = new System.Drawing.Point(15, 271);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(141, 87);
			this.groupBox3.TabIndex = 90;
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
			// checkLegendXAutoscales
			// 
			this.checkLegendXAutoscales.ForeColor = System.Drawing.SystemColors.ControlText;
			this.checkLegendXAutoscales.Location = new System.Drawing.Point(16, 59);
			this.checkLegendXAutoscales.Name = "checkLegendXAutoscales";
			this.checkLegendXAutoscales.Size = new System.Drawing.Size(156, 20);
			this.checkLegendXAutoscales.TabIndex = 89;
			this.checkLegendXAutoscales.Text = "Autoscale instead of scroll";
			this.checkLegendXAutoscales.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.numLegendXSpanS);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.numLegendXSpanM);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.numLegendXSpanH);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox1.Location = new System.Drawing.Point(15, 85);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(141, 87);
			this.groupBox1.TabIndex = 86;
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
			// checkLegendXShowElapsed
			// 
			this.checkLegendXShowElapsed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.checkLegendXShowElapsed.Location = new System.Drawing.Point(16, 19);
			this.checkLegendXShowElapsed.Name = "checkLegendXShowElapsed";
			this.checkLegendXShowElapsed.Size = new System.Drawing.Size(156, 38);
			this.checkLegendXShowElapsed.TabIndex = 88;
			this.checkLegendXShowElapsed.Text = "Show elapsed time rather than actual time of day";
			this.checkLegendXShowElapsed.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.groupBox1);
			this.groupBox4.Controls.Add(this.groupBox2);
			this.groupBox4.Controls.Add(this.checkLegendXShowElapsed);
			this.groupBox4.Controls.Add(this.groupBox3);
			this.groupBox4.Controls.Add(this.checkLegendXAutoscales);
			this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox4.Location = new System.Drawing.Point(21, 324);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(174, 369);
			this.groupBox4.TabIndex = 87;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Legend X for Left graphs";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.numPressYMinorTick);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.numPressYMajorTick);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.numPressYMinimum);
			this.groupBox5.Controls.Add(this.numPressYMaximum);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox5.Location = new System.Drawing.Point(21, 99);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(310, 69);
			this.groupBox5.TabIndex = 86;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Pressure";
			// 
			// numPressYMinorTick
			// 
			this.numPressYMinorTick.Location = new System.Drawing.Point(237, 41);
			this.numPressYMinorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numPressYMinorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numPressYMinorTick.Name = "numPressYMinorTick";
			this.numPressYMinorTick.Size = new System.Drawing.Size(58, 20);
			this.numPressYMinorTick.TabIndex = 58;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(169, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 13);
			this.label3.TabIndex = 57;
			this.label3.Text = "Minor Tick";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numPressYMajorTick
			// 
			this.numPressYMajorTick.Location = new System.Drawing.Point(237, 20);
			this.numPressYMajorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numPressYMajorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numPressYMajorTick.Name = "numPressYMajorTick";
			this.numPressYMajorTick.Size = new System.Drawing.Size(58, 20);
			this.numPressYMajorTick.TabIndex = 56;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(169, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(64, 13);
			this.label15.TabIndex = 55;
			this.label15.Text = "Major Tick";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(15, 44);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(64, 13);
			this.label16.TabIndex = 49;
			this.label16.Text = "Minimum";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numPressYMinimum
			// 
			this.numPressYMinimum.Location = new System.Drawing.Point(83, 41);
			this.numPressYMinimum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numPressYMinimum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numPressYMinimum.Name = "numPressYMinimum";
			this.numPressYMinimum.Size = new System.Drawing.Size(58, 20);
			this.numPressYMinimum.TabIndex = 50;
			// 
			// numPressYMaximum
			// 
			this.numPressYMaximum.Location = new System.Drawing.Point(83, 19);
			this.numPressYMaximum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numPressYMaximum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numPressYMaximum.Name = "numPressYMaximum";
			this.numPressYMaximum.Size = new System.Drawing.Size(58, 20);
			this.numPressYMaximum.TabIndex = 48;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(15, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 13);
			this.label17.TabIndex = 47;
			this.label17.Text = "Maximum";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.numFlowYMinorTick);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Controls.Add(this.numFlowYMajorTick);
			this.groupBox6.Controls.Add(this.label19);
			this.groupBox6.Controls.Add(this.label20);
			this.groupBox6.Controls.Add(this.numFlowYMinimum);
			this.groupBox6.Controls.Add(this.numFlowYMaximum);
			this.groupBox6.Controls.Add(this.label21);
			this.groupBox6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox6.Location = new System.Drawing.Point(21, 174);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(310, 69);
			this.groupBox6.TabIndex = 87;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Flow";
			// 
			// numFlowYMinorTick
			// 
			this.numFlowYMinorTick.DecimalPlaces = 1;
			this.numFlowYMinorTick.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numFlowYMinorTick.Location = new System.Drawing.Point(237, 41);
			this.numFlowYMinorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numFlowYMinorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numFlowYMinorTick.Name = "numFlowYMinorTick";
			this.numFlowYMinorTick.Size = new System.Drawing.Size(58, 20);
			this.numFlowYMinorTick.TabIndex = 58;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(169, 44);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(64, 13);
			this.label18.TabIndex = 57;
			this.label18.Text = "Minor Tick";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numFlowYMajorTick
			// 
			this.numFlowYMajorTick.Location = new System.Drawing.Point(237, 20);
			this.numFlowYMajorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numFlowYMajorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numFlowYMajorTick.Name = "numFlowYMajorTick";
			this.numFlowYMajorTick.Size = new System.Drawing.Size(58, 20);
			this.numFlowYMajorTick.TabIndex = 56;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(169, 23);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(64, 13);
			this.label19.TabIndex = 55;
			this.label19.Text = "Major Tick";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(15, 44);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(64, 13);
			this.label20.TabIndex = 49;
			this.label20.Text = "Minimum";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numFlowYMinimum
			// 
			this.numFlowYMinimum.Location = new System.Drawing.Point(83, 41);
			this.numFlowYMinimum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numFlowYMinimum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numFlowYMinimum.Name = "numFlowYMinimum";
			this.numFlowYMinimum.Size = new System.Drawing.Size(58, 20);
			this.numFlowYMinimum.TabIndex = 50;
			// 
			// numFlowYMaximum
			// 
			this.numFlowYMaximum.Location = new System.Drawing.Point(83, 19);
			this.numFlowYMaximum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numFlowYMaximum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numFlowYMaximum.Name = "numFlowYMaximum";
			this.numFlowYMaximum.Size = new System.Drawing.Size(58, 20);
			this.numFlowYMaximum.TabIndex = 48;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(15, 22);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(64, 13);
			this.label21.TabIndex = 47;
			this.label21.Text = "Maximum";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.numConcYMinorTick);
			this.groupBox8.Controls.Add(this.label22);
			this.groupBox8.Controls.Add(this.numConcYMajorTick);
			this.groupBox8.Controls.Add(this.label23);
			this.groupBox8.Controls.Add(this.label24);
			this.groupBox8.Controls.Add(this.numConcYMinimum);
			this.groupBox8.Controls.Add(this.numConcYMaximum);
			this.groupBox8.Controls.Add(this.label25);
			this.groupBox8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox8.Location = new System.Drawing.Point(21, 249);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(310, 69);
			this.groupBox8.TabIndex = 88;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Concentration";
			// 
			// numConcYMinorTick
			// 
			this.numConcYMinorTick.Location = new System.Drawing.Point(237, 41);
			this.numConcYMinorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numConcYMinorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numConcYMinorTick.Name = "numConcYMinorTick";
			this.numConcYMinorTick.Size = new System.Drawing.Size(58, 20);
			this.numConcYMinorTick.TabIndex = 58;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(169, 44);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(64, 13);
			this.label22.TabIndex = 57;
			this.label22.Text = "Minor Tick";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numConcYMajorTick
			// 
			this.numConcYMajorTick.Location = new System.Drawing.Point(237, 20);
			this.numConcYMajorTick.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numConcYMajorTick.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numConcYMajorTick.Name = "numConcYMajorTick";
			this.numConcYMajorTick.Size = new System.Drawing.Size(58, 20);
			this.numConcYMajorTick.TabIndex = 56;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(169, 23);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(64, 13);
			this.label23.TabIndex = 55;
			this.label23.Text = "Major Tick";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(15, 44);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(64, 13);
			this.label24.TabIndex = 49;
			this.label24.Text = "Minimum";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numConcYMinimum
			// 
			this.numConcYMinimum.Location = new System.Drawing.Point(83, 41);
			this.numConcYMinimum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numConcYMinimum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numConcYMinimum.Name = "numConcYMinimum";
			this.numConcYMinimum.Size = new System.Drawing.Size(58, 20);
			this.numConcYMinimum.TabIndex = 50;
			// 
			// numConcYMaximum
			// 
			this.numConcYMaximum.Location = new System.Drawing.Point(83, 19);
			this.numConcYMaximum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numConcYMaximum.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
			this.numConcYMaximum.Name = "numConcYMaximum";
			this.numConcYMaximum.Size = new System.Drawing.Size(58, 20);
			this.numConcYMaximum.TabIndex = 48;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(15, 22);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(64, 13);
			this.label25.TabIndex = 47;
			this.label25.Text = "Maximum";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// butOK
			// 
			this.butOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butOK.BtnStyle = LanroNo.enumType.XPStyle.Glass;
			this.butOK.ColorPerimeter = System.Drawing.Color.Empty;
			this.butOK.CornerRadius = 4F;
			this.butOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.butOK.IsLit = false;
			this.butOK.Location = new System.Drawing.Point(442, 603);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(75, 39);
			this.butOK.TabIndex = 89;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.groupBox10);
			this.groupBox9.Controls.Add(this.groupBox11);
			this.groupBox9.Controls.Add(this.checkLegendXShowElapsed2);
			this.groupBox9.Controls.Add(this.groupBox12);
			this.groupBox9.Controls.Add(this.checkLegendXAutoscales2);
			this.groupBox9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox9.Location = new System.Drawing.Point(213, 324);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(174, 369);
			this.groupBox9.TabIndex = 92;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Legend X for Right graphs";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label26);
			this.groupBox10.Controls.Add(this.numLegendXSpanS2);
			this.groupBox10.Controls.Add(this.label27);
			this.groupBox10.Controls.Add(this.numLegendXSpanM2);
			this.groupBox10.Controls.Add(this.label28);
			this.groupBox10.Controls.Add(this.numLegendXSpanH2);
			this.groupBox10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox10.Location = new System.Drawing.Point(15, 85);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(141, 87);
			this.groupBox10.TabIndex = 86;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Span (total time width)";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(6, 64);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(64, 13);
			this.label26.TabIndex = 49;
			this.label26.Text = "Seconds";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXSpanS2
			// 
			this.numLegendXSpanS2.Location = new System.Drawing.Point(76, 61);
			this.numLegendXSpanS2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numLegendXSpanS2.Name = "numLegendXSpanS2";
			this.numLegendXSpanS2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXSpanS2.TabIndex = 50;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(6, 42);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(64, 13);
			this.label27.TabIndex = 47;
			this.label27.Text = "Minutes";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXSpanM2
			// 
			this.numLegendXSpanM2.Location = new System.Drawing.Point(76, 39);
			this.numLegendXSpanM2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numLegendXSpanM2.Name = "numLegendXSpanM2";
			this.numLegendXSpanM2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXSpanM2.TabIndex = 48;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(6, 20);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(64, 13);
			this.label28.TabIndex = 28;
			this.label28.Text = "Hours";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXSpanH2
			// 
			this.numLegendXSpanH2.Location = new System.Drawing.Point(76, 17);
			this.numLegendXSpanH2.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.numLegendXSpanH2.Name = "numLegendXSpanH2";
			this.numLegendXSpanH2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXSpanH2.TabIndex = 46;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label29);
			this.groupBox11.Controls.Add(this.numLegendXMajorTickS2);
			this.groupBox11.Controls.Add(this.label30);
			this.groupBox11.Controls.Add(this.numLegendXMajorTickM2);
			this.groupBox11.Controls.Add(this.label31);
			this.groupBox11.Controls.Add(this.numLegendXMajorTickH2);
			this.groupBox11.Location = new System.Drawing.Point(15, 178);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(141, 87);
			this.groupBox11.TabIndex = 91;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Major Tick";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(6, 64);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(64, 13);
			this.label29.TabIndex = 49;
			this.label29.Text = "Seconds";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXMajorTickS2
			// 
			this.numLegendXMajorTickS2.Location = new System.Drawing.Point(76, 61);
			this.numLegendXMajorTickS2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numLegendXMajorTickS2.Name = "numLegendXMajorTickS2";
			this.numLegendXMajorTickS2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXMajorTickS2.TabIndex = 50;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(6, 42);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(64, 13);
			this.label30.TabIndex = 47;
			this.label30.Text = "Minutes";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXMajorTickM2
			// 
			this.numLegendXMajorTickM2.Location = new System.Drawing.Point(76, 39);
			this.numLegendXMajorTickM2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numLegendXMajorTickM2.Name = "numLegendXMajorTickM2";
			this.numLegendXMajorTickM2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXMajorTickM2.TabIndex = 48;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(6, 20);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(64, 13);
			this.label31.TabIndex = 28;
			this.label31.Text = "Hours";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXMajorTickH2
			// 
			this.numLegendXMajorTickH2.Location = new System.Drawing.Point(76, 17);
			this.numLegendXMajorTickH2.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.numLegendXMajorTickH2.Name = "numLegendXMajorTickH2";
			this.numLegendXMajorTickH2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXMajorTickH2.TabIndex = 46;
			// 
			// checkLegendXShowElapsed2
			// 
			this.checkLegendXShowElapsed2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.checkLegendXShowElapsed2.Location = new System.Drawing.Point(16, 19);
			this.checkLegendXShowElapsed2.Name = "checkLegendXShowElapsed2";
			this.checkLegendXShowElapsed2.Size = new System.Drawing.Size(156, 38);
			this.checkLegendXShowElapsed2.TabIndex = 88;
			this.checkLegendXShowElapsed2.Text = "Show elapsed time rather than actual time of day";
			this.checkLegendXShowElapsed2.UseVisualStyleBackColor = true;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label32);
			this.groupBox12.Controls.Add(this.numLegendXMinorTickS2);
			this.groupBox12.Controls.Add(this.label33);
			this.groupBox12.Controls.Add(this.numLegendXMinorTickM2);
			this.groupBox12.Controls.Add(this.label34);
			this.groupBox12.Controls.Add(this.numLegendXMinorTickH2);
			this.groupBox12.Location = new System.Drawing.Point(15, 271);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(141, 87);
			this.groupBox12.TabIndex = 90;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Minor Tick";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(6, 64);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(64, 13);
			this.label32.TabIndex = 49;
			this.label32.Text = "Seconds";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXMinorTickS2
			// 
			this.numLegendXMinorTickS2.Location = new System.Drawing.Point(76, 61);
			this.numLegendXMinorTickS2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numLegendXMinorTickS2.Name = "numLegendXMinorTickS2";
			this.numLegendXMinorTickS2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXMinorTickS2.TabIndex = 50;
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(6, 42);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(64, 13);
			this.label33.TabIndex = 47;
			this.label33.Text = "Minutes";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXMinorTickM2
			// 
			this.numLegendXMinorTickM2.Location = new System.Drawing.Point(76, 39);
			this.numLegendXMinorTickM2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numLegendXMinorTickM2.Name = "numLegendXMinorTickM2";
			this.numLegendXMinorTickM2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXMinorTickM2.TabIndex = 48;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(6, 20);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(64, 13);
			this.label34.TabIndex = 28;
			this.label34.Text = "Hours";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendXMinorTickH2
			// 
			this.numLegendXMinorTickH2.Location = new System.Drawing.Point(76, 17);
			this.numLegendXMinorTickH2.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.numLegendXMinorTickH2.Name = "numLegendXMinorTickH2";
			this.numLegendXMinorTickH2.Size = new System.Drawing.Size(58, 20);
			this.numLegendXMinorTickH2.TabIndex = 46;
			// 
			// checkLegendXAutoscales2
			// 
			this.checkLegendXAutoscales2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.checkLegendXAutoscales2.Location = new System.Drawing.Point(16, 59);
			this.checkLegendXAutoscales2.Name = "checkLegendXAutoscales2";
			this.checkLegendXAutoscales2.Size = new System.Drawing.Size(156, 20);
			this.checkLegendXAutoscales2.TabIndex = 89;
			this.checkLegendXAutoscales2.Text = "Autoscale instead of scroll";
			this.checkLegendXAutoscales2.UseVisualStyleBackColor = true;
			// 
			// FormLegends
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(529, 706);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.butCancel);
			this.Name = "FormLegends";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Legends";
			this.Load += new System.EventHandler(this.FormLegends_Load);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numTempYMinorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempYMajorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempYMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempYMaximum)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickH)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickH)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanH)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPressYMinorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPressYMajorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPressYMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPressYMaximum)).EndInit();
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMinorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMajorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFlowYMaximum)).EndInit();
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numConcYMinorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numConcYMajorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numConcYMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numConcYMaximum)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanS2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanM2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXSpanH2)).EndInit();
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickS2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickM2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMajorTickH2)).EndInit();
			this.groupBox12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickS2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickM2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendXMinorTickH2)).EndInit();
			this.ResumeLayout(false);

		}
		}	// end Form FormLegends
	}   // end SybetraPerfusionMonitor namespace
