/*
 * A modal settings dialog that loads the caller's output file path, pronouncement time and pump
 * settings into its controls, and writes them back when OK passes validation. The static fields
 * (test mode, simulation sliders, pump shoe flow, rpm max, %CPA) are shared by every instance and
 * change only on a valid OK. FileOutputName, DateTimePronouncement and ShowGraphicalEyeCandy are
 * instance fields, so the caller sets them before ShowDialog and reads them afterward. The Change
 * button updates DateTimePronouncement at once, so that change stays even if Cancel is pressed
 * later.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LanroNo;

namespace SybetraPerfusionMonitor {
	public class FormSetup : System.Windows.Forms.Form {
		private LanroNo.Button butCancel;
		private LanroNo.Button butOK;
		public string FileOutputName;
		private TextBox textFileName;
		private Label labelFileDesc;
		private LanroNo.Button butViewFile;
		private LanroNo.Button butChangePronouncement;
		private Label label6;
		private TextBox textTimePronouncement;
		public DateTime DateTimePronouncement;
		private CheckBox checkTestMode;
		public static bool IsTestMode=false;
		public static bool ShowSimulationSliders=false;
		private CheckBox checkShowSimulationSliders;
		private GroupBox groupBox2;
		private RadioButton radioPumpshoe18;
		private RadioButton radioPumpshoe25;
		private RadioButton radioPumpshoe17;
		/// <summary>
		/// Flow in L/min at max rpm for the chosen pump shoe; Load and OK convert between this
		/// value and the radio buttons.
		/// </summary>
		public static double PumpShoeFlow=1.7;//L/min
		private TextBox textConcPercCpa;
		private Label label3;
		private Label label4;
		private Label label7;
		private RadioButton radioPumpshoe16;
		private RadioButton radioPumpshoe14;
		private TextBox textRpmMax;
		private Label label5;
		public static double RpmMax=600;
		public static double ConcPercCpa=75;
		private CheckBox checkShowGraphicalEyeCandy;
		public bool ShowGraphicalEyeCandy=false;
		private RadioButton radioPumpshoeReglo;
		private System.ComponentModel.IContainer components = null;

		public FormSetup() {
			InitializeComponent();
		}

		private void FormSetup_Load(object sender,EventArgs e) {
			textFileName.Text=FileOutputName;
			// Years before 1880 count as unset, so default(DateTime) (year 1) shows a blank box.
			if(DateTimePronouncement.Year<1880) {
				textTimePronouncement.Text="";
			}
			else {
				textTimePronouncement.Text=DateTimePronouncement.ToShortDateString()+" "+DateTimePronouncement.ToShortTimeString();
			}
			checkTestMode.Checked=IsTestMode;
			checkShowSimulationSliders.Checked=ShowSimulationSliders;
			// Exact double equality works here because the value is only ever set from the same
			// literals used in butOK_Click.
			if(PumpShoeFlow==0.13){
				radioPumpshoe14.Checked=true;
			}
			if(PumpShoeFlow==0.031){
				radioPumpshoeReglo.Checked=true;
			}
			if(PumpShoeFlow==0.48){
				radioPumpshoe16.Checked=true;
			}
			if(PumpShoeFlow==1.0) {
				radioPumpshoe25.Checked=true;
			}
			if(PumpShoeFlow==1.7) {
				radioPumpshoe17.Checked=true;
			}
			if(PumpShoeFlow==2.3) {
				radioPumpshoe18.Checked=true;
			}
			textRpmMax.Text=RpmMax.ToString("f0");
			textConcPercCpa.Text=ConcPercCpa.ToString();
			checkShowGraphicalEyeCandy.Checked=ShowGraphicalEyeCandy;
		}

		private void butViewFile_Click(object sender,EventArgs e) {
			if(System.IO.File.Exists(textFileName.Text)) {
				// Process.Start on a file path opens the file in the program the shell associates
				// with it.
				System.Diagnostics.Process.Start(textFileName.Text);
			}
			else {
				MessageBox.Show("File does not exist yet.  Start automation.");
			}
		}

		private void butChangePronouncement_Click(object sender,EventArgs e) {
			FormPronounceTime form=new FormPronounceTime();
			form.DateTimePronouncement=DateTimePronouncement;
			form.ShowDialog();
			form.Dispose();//DialogResult and DateTimePronouncement stay readable
			// Any result other than OK leaves the current time and the text box unchanged.
			if(form.DialogResult!=DialogResult.OK) {
				return;
			}
			DateTimePronouncement=form.DateTimePronouncement;
			if(DateTimePronouncement.Year<1880) {
				textTimePronouncement.Text="";
			}
			else {
				textTimePronouncement.Text=DateTimePronouncement.ToShortDateString()+" "+DateTimePronouncement.ToShortTimeString();
			}
		}

		private void butAnimation_Click(object sender,EventArgs e) {

		}

		private void butOK_Click(object sender,EventArgs e) {
			double rpmMax=0;
			try{
				// double.Parse throws on empty or non-numeric text; the catch reports this and
				// keeps the dialog open.
				rpmMax=double.Parse(textRpmMax.Text);
				}
			catch{
				MessageBox.Show("Please fix Pump RPM Max.");
				return;
			}
			// Both bounds are inclusive, so 600 is accepted but 600.5 or 0.5 is rejected.
			if(rpmMax<1 || rpmMax>600) {
				MessageBox.Show("Pump RPM Max must be between 1 and 600.");
				return;
			}
			double concPercCpa=0;
			try{
				concPercCpa=double.Parse(textConcPercCpa.Text);
				}
			catch{
				MessageBox.Show("Please fix Concentrate %CPA.");
				return;
			}
			if(concPercCpa<1 || concPercCpa>100) {
				MessageBox.Show("Concentrate %CPA must be between 1 and 100.");
				return;
			}
			// Nothing is stored until both numeric checks pass, so a rejected entry leaves every
			// setting as it was.
			IsTestMode=checkTestMode.Checked;
			ShowSimulationSliders=checkShowSimulationSliders.Checked;
			double newFlow=0;
			// Each radio maps to the same constant that Load compares against; for example, the
			// Reglo choice labelled 31 mL/min gives 0.031.
			if(radioPumpshoe14.Checked){
				newFlow=0.13;
			}
			if(radioPumpshoeReglo.Checked){
				newFlow=0.031;
			}
			if(radioPumpshoe16.Checked) {
				newFlow=0.48;
			}
			if(radioPumpshoe25.Checked) {
				newFlow=1.0;
			}
			if(radioPumpshoe17.Checked) {
				newFlow=1.7;
			}
			if(radioPumpshoe18.Checked) {
				newFlow=2.3;
			}
			PumpShoeFlow=newFlow;
			RpmMax=rpmMax;
			ConcPercCpa=concPercCpa;
			ShowGraphicalEyeCandy=checkShowGraphicalEyeCandy.Checked;
			// Setting DialogResult on a form shown with ShowDialog closes it and returns that
			// result.
			DialogResult=DialogResult.OK;
		}

		private void butCancel_Click(object sender,EventArgs e) {
			DialogResult=DialogResult.Cancel;
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// radioPumpshoe17 starts checked, so it stays selected whenever PumpShoeFlow matches none
		/// of the constants in Load.
		/// </summary>
		private void InitializeComponent() {
			this.butCancel = new LanroNo.Button();
			this.butOK = new LanroNo.Button();
			this.textFileName = new System.Windows.Forms.TextBox();
			this.labelFileDesc = new System.Windows.Forms.Label();
			this.butViewFile = new LanroNo.Button();
			this.butChangePronouncement = new LanroNo.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.textTimePronouncement = new System.Windows.Forms.TextBox();
			this.checkTestMode = new System.Windows.Forms.CheckBox();
			this.checkShowSimulationSliders = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioPumpshoeReglo = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.radioPumpshoe16 = new System.Windows.Forms.RadioButton();
			this.radioPumpshoe14 = new System.Windows.Forms.RadioButton();
			this.radioPumpshoe18 = new System.Windows.Forms.RadioButton();
			this.radioPumpshoe25 = new System.Windows.Forms.RadioButton();
			this.radioPumpshoe17 = new System.Windows.Forms.RadioButton();
			this.textConcPercCpa = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textRpmMax = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.checkShowGraphicalEyeCandy = new System.Windows.Forms.CheckBox();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// butCancel
			// 
			this.butCancel.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butCancel.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butCancel.ColorPerimeter = System.Drawing.Color.Empty;
			this.butCancel.CornerRadius = 4F;
			this.butCancel.IsLit = false;
			this.butCancel.Location = new System.Drawing.Point(652,416);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(70,23);
			this.butCancel.TabIndex = 42;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butOK
			// 
			this.butOK.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butOK.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butOK.ColorPerimeter = System.Drawing.Color.Empty;
			this.butOK.CornerRadius = 4F;
			this.butOK.IsLit = false;
			this.butOK.Location = new System.Drawing.Point(576,416);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(70,23);
			this.butOK.TabIndex = 125;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// textFileName
			// 
			this.textFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textFileName.Location = new System.Drawing.Point(17,32);
			this.textFileName.Name = "textFileName";
			this.textFileName.ReadOnly = true;
			this.textFileName.Size = new System.Drawing.Size(628,20);
			this.textFileName.TabIndex = 126;
			// 
			// labelFileDesc
			// 
			this.labelFileDesc.ForeColor = System.Drawing.Color.Black;
			this.labelFileDesc.Location = new System.Drawing.Point(15,9);
			this.labelFileDesc.Name = "labelFileDesc";
			this.labelFileDesc.Size = new System.Drawing.Size(510,19);
			this.labelFileDesc.TabIndex = 127;
			this.labelFileDesc.Text = "Data is saved to a new file in the following location by appending one row per mi"+
    "nute";
			this.labelFileDesc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// butViewFile
			// 
			this.butViewFile.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butViewFile.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butViewFile.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butViewFile.ColorPerimeter = System.Drawing.Color.Empty;
			this.butViewFile.CornerRadius = 4F;
			this.butViewFile.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.butViewFile.ForeColor = System.Drawing.Color.Black;
			this.butViewFile.IsLit = false;
			this.butViewFile.Location = new System.Drawing.Point(649,30);
			this.butViewFile.Name = "butViewFile";
			this.butViewFile.Size = new System.Drawing.Size(62,23);
			this.butViewFile.TabIndex = 128;
			this.butViewFile.Text = "View";
			this.butViewFile.UseVisualStyleBackColor = true;
			this.butViewFile.Click += new System.EventHandler(this.butViewFile_Click);
			// 
			// butChangePronouncement
			// 
			this.butChangePronouncement.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butChangePronouncement.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butChangePronouncement.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butChangePronouncement.ColorPerimeter = System.Drawing.Color.Empty;
			this.butChangePronouncement.CornerRadius = 4F;
			this.butChangePronouncement.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.butChangePronouncement.IsLit = false;
			this.butChangePronouncement.Location = new System.Drawing.Point(306,62);
			this.butChangePronouncement.Name = "butChangePronouncement";
			this.butChangePronouncement.Size = new System.Drawing.Size(70,25);
			this.butChangePronouncement.TabIndex = 131;
			this.butChangePronouncement.Text = "Change";
			this.butChangePronouncement.UseVisualStyleBackColor = true;
			this.butChangePronouncement.Click += new System.EventHandler(this.butChangePronouncement_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(15,64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(147,19);
			this.label6.TabIndex = 130;
			this.label6.Text = "DateTime of Pronouncement:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// textTimePronouncement
			// 
			this.textTimePronouncement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textTimePronouncement.Location = new System.Drawing.Point(169,65);
			this.textTimePronouncement.Name = "textTimePronouncement";
			this.textTimePronouncement.ReadOnly = true;
			this.textTimePronouncement.Size = new System.Drawing.Size(131,20);
			this.textTimePronouncement.TabIndex = 129;
			// 
			// checkTestMode
			// 
			this.checkTestMode.Location = new System.Drawing.Point(17,96);
			this.checkTestMode.Name = "checkTestMode";
			this.checkTestMode.Size = new System.Drawing.Size(419,18);
			this.checkTestMode.TabIndex = 135;
			this.checkTestMode.Text = "Test mode (for debugging without hardware and for getting believable screenshots)" +
    "";
			this.checkTestMode.UseVisualStyleBackColor = true;
			// 
			// checkShowSimulationSliders
			// 
			this.checkShowSimulationSliders.Location = new System.Drawing.Point(17,115);
			this.checkShowSimulationSliders.Name = "checkShowSimulationSliders";
			this.checkShowSimulationSliders.Size = new System.Drawing.Size(382,18);
			this.checkShowSimulationSliders.TabIndex = 136;
			this.checkShowSimulationSliders.Text = "Show simulation sliders (only for debugging)";
			this.checkShowSimulationSliders.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioPumpshoeReglo);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.radioPumpshoe16);
			this.groupBox2.Controls.Add(this.radioPumpshoe14);
			this.groupBox2.Controls.Add(this.radioPumpshoe18);
			this.groupBox2.Controls.Add(this.radioPumpshoe25);
			this.groupBox2.Controls.Add(this.radioPumpshoe17);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox2.Location = new System.Drawing.Point(17,141);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(195,153);
			this.groupBox2.TabIndex = 137;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Pump Shoe Size";
			// 
			// radioPumpshoeReglo
			// 
			this.radioPumpshoeReglo.Location = new System.Drawing.Point(14,34);
			this.radioPumpshoeReglo.Name = "radioPumpshoeReglo";
			this.radioPumpshoeReglo.Size = new System.Drawing.Size(169,19);
			this.radioPumpshoeReglo.TabIndex = 145;
			this.radioPumpshoeReglo.Text = "Reglo 2.79 id 31 mL/min";
			this.radioPumpshoeReglo.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(84,13);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100,18);
			this.label7.TabIndex = 144;
			this.label7.Text = "Flow at max rpm";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// radioPumpshoe16
			// 
			this.radioPumpshoe16.Location = new System.Drawing.Point(14,72);
			this.radioPumpshoe16.Name = "radioPumpshoe16";
			this.radioPumpshoe16.Size = new System.Drawing.Size(169,19);
			this.radioPumpshoe16.TabIndex = 83;
			this.radioPumpshoe16.Text = "L/S 16 (1/8) 480 mL/min";
			this.radioPumpshoe16.UseVisualStyleBackColor = true;
			// 
			// radioPumpshoe14
			// 
			this.radioPumpshoe14.Location = new System.Drawing.Point(14,53);
			this.radioPumpshoe14.Name = "radioPumpshoe14";
			this.radioPumpshoe14.Size = new System.Drawing.Size(169,19);
			this.radioPumpshoe14.TabIndex = 82;
			this.radioPumpshoe14.Text = "L/S 14 (1/16) 130 mL/min";
			this.radioPumpshoe14.UseVisualStyleBackColor = true;
			// 
			// radioPumpshoe18
			// 
			this.radioPumpshoe18.Location = new System.Drawing.Point(14,129);
			this.radioPumpshoe18.Name = "radioPumpshoe18";
			this.radioPumpshoe18.Size = new System.Drawing.Size(169,19);
			this.radioPumpshoe18.TabIndex = 81;
			this.radioPumpshoe18.Text = "L/S 18/35 (3/8) 2.3 L/min";
			this.radioPumpshoe18.UseVisualStyleBackColor = true;
			// 
			// radioPumpshoe25
			// 
			this.radioPumpshoe25.Location = new System.Drawing.Point(14,91);
			this.radioPumpshoe25.Name = "radioPumpshoe25";
			this.radioPumpshoe25.Size = new System.Drawing.Size(169,19);
			this.radioPumpshoe25.TabIndex = 79;
			this.radioPumpshoe25.Text = "L/S 25/15 (3/16) 1 L/min";
			this.radioPumpshoe25.UseVisualStyleBackColor = true;
			// 
			// radioPumpshoe17
			// 
			this.radioPumpshoe17.Checked = true;
			this.radioPumpshoe17.Location = new System.Drawing.Point(14,110);
			this.radioPumpshoe17.Name = "radioPumpshoe17";
			this.radioPumpshoe17.Size = new System.Drawing.Size(169,19);
			this.radioPumpshoe17.TabIndex = 80;
			this.radioPumpshoe17.TabStop = true;
			this.radioPumpshoe17.Text = "L/S 17/24 (1/4) 1.7 L/min";
			this.radioPumpshoe17.UseVisualStyleBackColor = true;
			// 
			// textConcPercCpa
			// 
			this.textConcPercCpa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textConcPercCpa.Location = new System.Drawing.Point(121,330);
			this.textConcPercCpa.Name = "textConcPercCpa";
			this.textConcPercCpa.Size = new System.Drawing.Size(50,20);
			this.textConcPercCpa.TabIndex = 139;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(15,329);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112,19);
			this.label3.TabIndex = 140;
			this.label3.Text = "Concentrate %CPA";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(178,328);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112,19);
			this.label4.TabIndex = 141;
			this.label4.Text = "example: 75";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// textRpmMax
			// 
			this.textRpmMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textRpmMax.Location = new System.Drawing.Point(104,302);
			this.textRpmMax.Name = "textRpmMax";
			this.textRpmMax.Size = new System.Drawing.Size(50,20);
			this.textRpmMax.TabIndex = 142;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(15,301);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90,19);
			this.label5.TabIndex = 143;
			this.label5.Text = "Pump RPM Max";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// checkShowGraphicalEyeCandy
			// 
			this.checkShowGraphicalEyeCandy.Location = new System.Drawing.Point(17,357);
			this.checkShowGraphicalEyeCandy.Name = "checkShowGraphicalEyeCandy";
			this.checkShowGraphicalEyeCandy.Size = new System.Drawing.Size(382,18);
			this.checkShowGraphicalEyeCandy.TabIndex = 146;
			this.checkShowGraphicalEyeCandy.Text = "Show graphical video window";
			this.checkShowGraphicalEyeCandy.UseVisualStyleBackColor = true;
			// 
			// FormSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))),((int)(((byte)(226)))),((int)(((byte)(226)))));
			this.ClientSize = new System.Drawing.Size(734,450);
			this.Controls.Add(this.checkShowGraphicalEyeCandy);
			this.Controls.Add(this.textRpmMax);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textConcPercCpa);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.checkShowSimulationSliders);
			this.Controls.Add(this.checkTestMode);
			this.Controls.Add(this.textTimePronouncement);
			this.Controls.Add(this.butChangePronouncement);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.butViewFile);
			this.Controls.Add(this.labelFileDesc);
			this.Controls.Add(this.textFileName);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.Name = "FormSetup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Setup";
			this.Load += new System.EventHandler(this.FormSetup_Load);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
