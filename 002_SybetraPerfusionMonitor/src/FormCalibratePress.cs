/*
 * Two-point linear calibration dialog for one pressure channel, which converts millivolts to mmHg
 * and back using the shared static millivolt readings at 0 and 300 mmHg. The caller must fill
 * VoltsRawPressure before the form shows, because the timer, enabled from construction, reads
 * element 0 on every tick, and both "To Current" buttons copy that live reading, in volts times
 * 1000, into the text boxes. OK and Save both validate the two boxes before changing the statics,
 * and only Save also rewrites the matching lines of the config file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanroNo;
using System.IO;
using NationalInstruments.DAQmx;

namespace SybetraPerfusionMonitor  {
	public class FormCalibratePress : System.Windows.Forms.Form  {
		public Label LabelDisplayedPress;
		/// <summary>
		/// Element 0 is read in volts and shown as millivolts; it must hold at least one element
		/// before the timer ticks.
		/// </summary>
		public double[] VoltsRawPressure;//index 0 is first channel.
		public static double PressureCalibrate0=0;//These two variables should match config file
		public static double PressureCalibrate300 = 50;
		private LanroNo.Button butCancel;
		private Label label5;
		private Label label7;
		#region All the private variables
		private TextBox textRawMv;
		private System.Windows.Forms.Timer timer1;
		private LanroNo.Button butZero;
		private LanroNo.Button butCalibrate;
		private Label label1;
		private Label label3;
		private TextBox textPressMmhg;
		private Label label4;
		private CtrlGroupBox ctrlGroupBox1;
		private CtrlGroupBox ctrlGroupBox2;
		private Label label6;
		private Label label8;
		private TextBox textPressUnadj;
		private LanroNo.Button butOK;
		private LanroNo.Button butSave;
		private Label label9;
		private Label label10;
		private Label label12;
		private TextBox text0;
		private TextBox text300;
      private System.ComponentModel.IContainer components = null;  
		#endregion
		public FormCalibratePress() {
			InitializeComponent();
		}

		/// <summary>
		/// Fills the boxes from the current statics, so a dialog closed with Cancel leaves them
		/// unchanged.
		/// </summary>
		private void FormCalibratePress_Load(object sender,EventArgs e){
			text0.Text=PressureCalibrate0.ToString();
			text300.Text=PressureCalibrate300.ToString();
		}

		/// <summary>
		/// Straight line through (PressureCalibrate0, 0) and (PressureCalibrate300, 300); with the
		/// defaults 0 and 50, 25 mV gives 25/50*300 = 150 mmHg.
		/// </summary>
		public static double ConvertMvToMmhg(double mv){
			double mmhg=(mv-PressureCalibrate0)/(PressureCalibrate300-PressureCalibrate0)*300;
			return mmhg;
		}
		/// <summary>
		/// Inverse of ConvertMvToMmhg: with the defaults, 150 mmHg gives 150/300*50 + 0 = 25 mV.
		/// </summary>
		public static double ConvertMmhgToMv(double mmhg){
			double mv=mmhg/300*(PressureCalibrate300-PressureCalibrate0)+PressureCalibrate0;
			return mv;
		}

		private void timer1_Tick(object sender,EventArgs e){
			textRawMv.Text=(VoltsRawPressure[0]*1000).ToString("f2");
		}

		private void butZero_Click(object sender,EventArgs e){
			text0.Text=(VoltsRawPressure[0]*1000).ToString("f2");
		}

		private void butCalibrate_Click(object sender,EventArgs e){
			// Readings under 0.005 V (5 mV) are refused as the 300 mmHg point.
			if(VoltsRawPressure[0]<0.005){
				MessageBox.Show("Pressure needs to be at 300 before calibrating.");
				return;
			}
			text300.Text=(VoltsRawPressure[0]*1000).ToString("f2");
		}

		private void butSave_Click(object sender,EventArgs e){
			double val0=0;
			double val300=50;
			try{
				val0=double.Parse(text0.Text);
				val300=double.Parse(text300.Text);
				// Both points are limited to 0-80 mV, and must differ, as the conversion divides by
				// their difference.
				if(val0<0 || val0>80 || val300<0 || val300>80){
					MessageBox.Show("Numbers must be between 0 and 80 mV.");
					return;
				}
				if(val0==val300){
					MessageBox.Show("The 0 and 300 mmHg points must differ.");
					return;
				}
			}catch{
				MessageBox.Show("Incorrect number format.");
				return;
			}
			// Each config line that starts with one of the two keys is replaced with the box text
			// as typed, not the parsed number.
			string[] lines=File.ReadAllLines(FormStartup.PathConfigFile);
			bool foundZero=false;
			bool found300=false;
			for(int i=0;i<lines.Length;i++){
				if(lines[i].StartsWith("PressureCalibrate0=")){
					foundZero=true;
					lines[i]="PressureCalibrate0="+text0.Text;
				}
				if(lines[i].StartsWith("PressureCalibrate300=")){
					found300=true;
					lines[i]="PressureCalibrate300="+text300.Text;
				}
			}
			if(!foundZero){
				MessageBox.Show("Not able to find this row in the config file: 'PressureCalibrate0='.");
				return;
			}
			if(!found300){
				MessageBox.Show("Not able to find this row in the config file: 'PressureCalibrate300='.");
				return;
			}
			//There was no error, so change the program values:
			PressureCalibrate0=val0;
			PressureCalibrate300=val300;
			try{
				File.WriteAllLines(FormStartup.PathConfigFile,lines);
				MessageBox.Show("Saved to config file.  Remember that these values do not get saved to the archived config file.");
			}catch(Exception ex){
				MessageBox.Show("Saved for this session, but failed to save to config file: "+ex.Message);
			}
			DialogResult=DialogResult.OK;
		}

		/// <summary>
		/// Same checks as Save, but the values last only for this session.
		/// </summary>
		private void butOK_Click(object sender,EventArgs e){
			double val0=0;
			double val300=50;
			try{
				val0=double.Parse(text0.Text);
				val300=double.Parse(text300.Text);
				if(val0<0 || val0>80 || val300<0 || val300>80){
					MessageBox.Show("Numbers must be between 0 and 80 mV.");
					return;
				}
				if(val0==val300){
					MessageBox.Show("The 0 and 300 mmHg points must differ.");
					return;
				}
			}catch{
				MessageBox.Show("Incorrect number format");
				return;
			}
			PressureCalibrate0=val0;
			PressureCalibrate300=val300;
			DialogResult=DialogResult.OK;
		}

		private void butCancel_Click(object sender,EventArgs e){
			DialogResult=DialogResult.Cancel;
		}

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

		private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         this.butCancel = new LanroNo.Button();
         this.label5 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.textRawMv = new System.Windows.Forms.TextBox();
         this.timer1 = new System.Windows.Forms.Timer(this.components);
         this.butZero = new LanroNo.Button();
         this.butCalibrate = new LanroNo.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.textPressMmhg = new System.Windows.Forms.TextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.ctrlGroupBox1 = new LanroNo.CtrlGroupBox();
         this.text0 = new System.Windows.Forms.TextBox();
         this.label10 = new System.Windows.Forms.Label();
         this.ctrlGroupBox2 = new LanroNo.CtrlGroupBox();
         this.text300 = new System.Windows.Forms.TextBox();
         this.label12 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.label8 = new System.Windows.Forms.Label();
         this.textPressUnadj = new System.Windows.Forms.TextBox();
         this.butOK = new LanroNo.Button();
         this.butSave = new LanroNo.Button();
         this.label9 = new System.Windows.Forms.Label();
         this.ctrlGroupBox1.SuspendLayout();
         this.ctrlGroupBox2.SuspendLayout();
         this.SuspendLayout();
         // 
         // butCancel
         // 
         this.butCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
         this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
         this.butCancel.BtnStyle = LanroNo.enumType.XPStyle.Silver;
         this.butCancel.ColorPerimeter = System.Drawing.Color.Empty;
         this.butCancel.CornerRadius = 4F;
         this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.butCancel.ForeColor = System.Drawing.Color.Gainsboro;
         this.butCancel.IsLit = false;
         this.butCancel.Location = new System.Drawing.Point(351, 382);
         this.butCancel.Name = "butCancel";
         this.butCancel.Size = new System.Drawing.Size(55, 23);
         this.butCancel.TabIndex = 43;
         this.butCancel.Text = "Cancel";
         this.butCancel.UseVisualStyleBackColor = true;
         this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
         // 
         // label5
         // 
         this.label5.ForeColor = System.Drawing.Color.Gainsboro;
         this.label5.Location = new System.Drawing.Point(37, 14);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(344, 49);
         this.label5.TabIndex = 161;
         this.label5.Text = "These calibrations are only saved between sessions if you use the Save button at " +
    "the bottom.";
         // 
         // label7
         // 
         this.label7.ForeColor = System.Drawing.Color.Gainsboro;
         this.label7.Location = new System.Drawing.Point(33, 56);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(95, 18);
         this.label7.TabIndex = 164;
         this.label7.Text = "Raw pressure mV";
         this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // textRawMv
         // 
         this.textRawMv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
         this.textRawMv.Location = new System.Drawing.Point(131, 56);
         this.textRawMv.Name = "textRawMv";
         this.textRawMv.ReadOnly = true;
         this.textRawMv.Size = new System.Drawing.Size(45, 20);
         this.textRawMv.TabIndex = 163;
         this.textRawMv.Text = "0";
         this.textRawMv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // timer1
         // 
         this.timer1.Enabled = true;
         this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
         // 
         // butZero
         // 
         this.butZero.AdjustImageLocation = new System.Drawing.Point(0, 0);
         this.butZero.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
         this.butZero.BtnStyle = LanroNo.enumType.XPStyle.Silver;
         this.butZero.ColorPerimeter = System.Drawing.Color.Empty;
         this.butZero.CornerRadius = 4F;
         this.butZero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.butZero.ForeColor = System.Drawing.Color.Gainsboro;
         this.butZero.IsLit = false;
         this.butZero.Location = new System.Drawing.Point(122, 39);
         this.butZero.Name = "butZero";
         this.butZero.Size = new System.Drawing.Size(70, 23);
         this.butZero.TabIndex = 165;
         this.butZero.Text = "To Current";
         this.butZero.UseVisualStyleBackColor = true;
         this.butZero.Click += new System.EventHandler(this.butZero_Click);
         // 
         // butCalibrate
         // 
         this.butCalibrate.AdjustImageLocation = new System.Drawing.Point(0, 0);
         this.butCalibrate.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
         this.butCalibrate.BtnStyle = LanroNo.enumType.XPStyle.Silver;
         this.butCalibrate.ColorPerimeter = System.Drawing.Color.Empty;
         this.butCalibrate.CornerRadius = 4F;
         this.butCalibrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.butCalibrate.ForeColor = System.Drawing.Color.Gainsboro;
         this.butCalibrate.IsLit = false;
         this.butCalibrate.Location = new System.Drawing.Point(122, 74);
         this.butCalibrate.Name = "butCalibrate";
         this.butCalibrate.Size = new System.Drawing.Size(70, 23);
         this.butCalibrate.TabIndex = 166;
         this.butCalibrate.Text = "To Current";
         this.butCalibrate.UseVisualStyleBackColor = true;
         this.butCalibrate.Click += new System.EventHandler(this.butCalibrate_Click);
         // 
         // label1
         // 
         this.label1.ForeColor = System.Drawing.Color.Gainsboro;
         this.label1.Location = new System.Drawing.Point(21, 86);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(105, 18);
         this.label1.TabIndex = 168;
         this.label1.Text = "mV at zero mmHg";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // label3
         // 
         this.label3.ForeColor = System.Drawing.Color.Gainsboro;
         this.label3.Location = new System.Drawing.Point(357, 219);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(162, 18);
         this.label3.TabIndex = 172;
         this.label3.Text = "Displayed Pressure mmHg";
         this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.label3.Visible = false;
         // 
         // textPressMmhg
         // 
         this.textPressMmhg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
         this.textPressMmhg.Location = new System.Drawing.Point(522, 219);
         this.textPressMmhg.Name = "textPressMmhg";
         this.textPressMmhg.ReadOnly = true;
         this.textPressMmhg.Size = new System.Drawing.Size(45, 20);
         this.textPressMmhg.TabIndex = 171;
         this.textPressMmhg.Text = "0";
         this.textPressMmhg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textPressMmhg.Visible = false;
         // 
         // label4
         // 
         this.label4.ForeColor = System.Drawing.Color.Gainsboro;
         this.label4.Location = new System.Drawing.Point(20, 22);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(235, 30);
         this.label4.TabIndex = 173;
         this.label4.Text = "1. Open vent port to atmosphere.\r\n2. Click this button.";
         // 
         // ctrlGroupBox1
         // 
         this.ctrlGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
         this.ctrlGroupBox1.ColorParent = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
         this.ctrlGroupBox1.ColorPerimDarkAccent = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(90)))), ((int)(((byte)(180)))));
         this.ctrlGroupBox1.Controls.Add(this.text0);
         this.ctrlGroupBox1.Controls.Add(this.butZero);
         this.ctrlGroupBox1.Controls.Add(this.label10);
         this.ctrlGroupBox1.Controls.Add(this.label4);
         this.ctrlGroupBox1.Controls.Add(this.label1);
         this.ctrlGroupBox1.ForeColor = System.Drawing.Color.LightSteelBlue;
         this.ctrlGroupBox1.Location = new System.Drawing.Point(39, 97);
         this.ctrlGroupBox1.Name = "ctrlGroupBox1";
         this.ctrlGroupBox1.Size = new System.Drawing.Size(308, 116);
         this.ctrlGroupBox1.TabIndex = 174;
         this.ctrlGroupBox1.TabStop = false;
         this.ctrlGroupBox1.TitleText = "ZEROING";
         // 
         // text0
         // 
         this.text0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
         this.text0.Location = new System.Drawing.Point(122, 87);
         this.text0.Name = "text0";
         this.text0.Size = new System.Drawing.Size(45, 20);
         this.text0.TabIndex = 178;
         this.text0.Text = "0";
         this.text0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label10
         // 
         this.label10.ForeColor = System.Drawing.Color.Gainsboro;
         this.label10.Location = new System.Drawing.Point(20, 67);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size(235, 19);
         this.label10.TabIndex = 174;
         this.label10.Text = "3. Close the port and flush.";
         // 
         // ctrlGroupBox2
         // 
         this.ctrlGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
         this.ctrlGroupBox2.ColorParent = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
         this.ctrlGroupBox2.ColorPerimDarkAccent = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(90)))), ((int)(((byte)(180)))));
         this.ctrlGroupBox2.Controls.Add(this.text300);
         this.ctrlGroupBox2.Controls.Add(this.label12);
         this.ctrlGroupBox2.Controls.Add(this.butCalibrate);
         this.ctrlGroupBox2.Controls.Add(this.label6);
         this.ctrlGroupBox2.ForeColor = System.Drawing.Color.LightSteelBlue;
         this.ctrlGroupBox2.Location = new System.Drawing.Point(39, 226);
         this.ctrlGroupBox2.Name = "ctrlGroupBox2";
         this.ctrlGroupBox2.Size = new System.Drawing.Size(308, 134);
         this.ctrlGroupBox2.TabIndex = 175;
         this.ctrlGroupBox2.TabStop = false;
         this.ctrlGroupBox2.TitleText = "CALIBRATION";
         // 
         // text300
         // 
         this.text300.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
         this.text300.Location = new System.Drawing.Point(122, 104);
         this.text300.Name = "text300";
         this.text300.Size = new System.Drawing.Size(45, 20);
         this.text300.TabIndex = 177;
         this.text300.Text = "0";
         this.text300.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label12
         // 
         this.label12.ForeColor = System.Drawing.Color.Gainsboro;
         this.label12.Location = new System.Drawing.Point(21, 105);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(105, 18);
         this.label12.TabIndex = 176;
         this.label12.Text = "mV at 300 mmHg";
         this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // label6
         // 
         this.label6.ForeColor = System.Drawing.Color.Gainsboro;
         this.label6.Location = new System.Drawing.Point(20, 27);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(280, 55);
         this.label6.TabIndex = 173;
         this.label6.Text = "1. Assumes syringe and analog manometer\u00A0are set up.\r\n2. Set valve at syringe to " +
    "open, while isolating from circuit.\r\n3. Using syringe, increase pressure to exac" +
    "tly 300 mmHg\r\n4. Click this button. ";
         // 
         // label8
         // 
         this.label8.ForeColor = System.Drawing.Color.Gainsboro;
         this.label8.Location = new System.Drawing.Point(372, 290);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(147, 18);
         this.label8.TabIndex = 177;
         this.label8.Text = "Unadjusted Pressure mmHg";
         this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.label8.Visible = false;
         // 
         // textPressUnadj
         // 
         this.textPressUnadj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
         this.textPressUnadj.Location = new System.Drawing.Point(522, 290);
         this.textPressUnadj.Name = "textPressUnadj";
         this.textPressUnadj.ReadOnly = true;
         this.textPressUnadj.Size = new System.Drawing.Size(45, 20);
         this.textPressUnadj.TabIndex = 176;
         this.textPressUnadj.Text = "0";
         this.textPressUnadj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textPressUnadj.Visible = false;
         // 
         // butOK
         // 
         this.butOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
         this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
         this.butOK.BtnStyle = LanroNo.enumType.XPStyle.Silver;
         this.butOK.ColorPerimeter = System.Drawing.Color.Empty;
         this.butOK.CornerRadius = 4F;
         this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.butOK.ForeColor = System.Drawing.Color.Gainsboro;
         this.butOK.IsLit = false;
         this.butOK.Location = new System.Drawing.Point(285, 382);
         this.butOK.Name = "butOK";
         this.butOK.Size = new System.Drawing.Size(55, 23);
         this.butOK.TabIndex = 178;
         this.butOK.Text = "OK";
         this.butOK.UseVisualStyleBackColor = true;
         this.butOK.Click += new System.EventHandler(this.butOK_Click);
         // 
         // butSave
         // 
         this.butSave.AdjustImageLocation = new System.Drawing.Point(0, 0);
         this.butSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.butSave.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
         this.butSave.BtnStyle = LanroNo.enumType.XPStyle.Silver;
         this.butSave.ColorPerimeter = System.Drawing.Color.Empty;
         this.butSave.CornerRadius = 4F;
         this.butSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.butSave.ForeColor = System.Drawing.Color.Gainsboro;
         this.butSave.IsLit = false;
         this.butSave.Location = new System.Drawing.Point(39, 382);
         this.butSave.Name = "butSave";
         this.butSave.Size = new System.Drawing.Size(55, 23);
         this.butSave.TabIndex = 179;
         this.butSave.Text = "Save";
         this.butSave.UseVisualStyleBackColor = true;
         this.butSave.Click += new System.EventHandler(this.butSave_Click);
         // 
         // label9
         // 
         this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.label9.ForeColor = System.Drawing.Color.Gainsboro;
         this.label9.Location = new System.Drawing.Point(100, 384);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(79, 18);
         this.label9.TabIndex = 180;
         this.label9.Text = "to config file";
         this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // FormCalibratePress
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
         this.CancelButton = this.butCancel;
         this.ClientSize = new System.Drawing.Size(419, 417);
         this.ControlBox = false;
         this.Controls.Add(this.label9);
         this.Controls.Add(this.butSave);
         this.Controls.Add(this.butOK);
         this.Controls.Add(this.label8);
         this.Controls.Add(this.textPressUnadj);
         this.Controls.Add(this.ctrlGroupBox2);
         this.Controls.Add(this.ctrlGroupBox1);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.textPressMmhg);
         this.Controls.Add(this.label7);
         this.Controls.Add(this.textRawMv);
         this.Controls.Add(this.label5);
         this.Controls.Add(this.butCancel);
         this.KeyPreview = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormCalibratePress";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Calibrate Pressure";
         this.Load += new System.EventHandler(this.FormCalibratePress_Load);
         this.ctrlGroupBox1.ResumeLayout(false);
         this.ctrlGroupBox1.PerformLayout();
         this.ctrlGroupBox2.ResumeLayout(false);
         this.ctrlGroupBox2.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

		}
	}
}
