/*
 * Edits a graph's Y-axis scale and its two audio alert thresholds in a modal dialog. The caller
 * sets the public fields first. Load copies them into the spinners, OK copies the spinner values
 * back and closes with DialogResult.OK, and Cancel closes and leaves the fields as passed. Leaving
 * the scale's Maximum or Minimum spinner pushes that bound onto both alert spinners.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanroNo {
	public class FormGraphSlideSettingsSimple:Form {
		/// <summary>
		/// When false, the alert spinners are disabled and AlertHigh and AlertLow are neither
		/// loaded into them nor read back on OK.
		/// </summary>
		public bool AlertsEnabled;
		public double AlertHigh;
		public double AlertLow;
		/// <summary>
		/// Applied to the alert spinners only; the four scale spinners keep their designer
		/// settings.
		/// </summary>
		public int DecimalPlaces;
		public double LegendYMaximum;
		public double LegendYMinimum;
		public double LegendYMajorTick;
		public double LegendYMinorTick;

		private Button butOK;
		private Button butCancel;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.NumericUpDown numAlertLow;
		private System.Windows.Forms.NumericUpDown numAlertHigh;
		private System.Windows.Forms.Label labelAlertLow;
		private System.Windows.Forms.Label labelAlertHigh;
		private System.Windows.Forms.Label labelAlertInfo;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numLegendYMinimum;
		private System.Windows.Forms.NumericUpDown numLegendYMaximum;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numLegendYMinorTick;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numLegendYMajorTick;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormGraphSlideSettingsSimple()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Minimum is set before Maximum and both before Value. A Value outside the current range
		/// throws, and the default range is 0 to 100. For example, a range of 200 to 500 would
		/// reject an alert of 300 before the bounds change. The range also takes in an alert set
		/// outside the scale (by the pressure setup, or a scale changed later).
		/// </summary>
		private void FormGraphSlideSettingsSimple_Load(object sender,EventArgs e){
			if(AlertsEnabled) {
				numAlertHigh.DecimalPlaces=DecimalPlaces;
				numAlertLow.DecimalPlaces=DecimalPlaces;
				// For example, a scale of 0 to 100 with AlertHigh 120 and AlertLow 10 gives both
				// alert spinners the range 0 to 120.
				numAlertHigh.Minimum=(decimal)Math.Min(LegendYMinimum,Math.Min(AlertHigh,AlertLow));
				numAlertLow.Minimum=numAlertHigh.Minimum;
				numAlertHigh.Maximum=(decimal)Math.Max(LegendYMaximum,Math.Max(AlertHigh,AlertLow));
				numAlertLow.Maximum=numAlertHigh.Maximum;
				numAlertHigh.Value=(decimal)AlertHigh;
				numAlertLow.Value=(decimal)AlertLow;
			}
			else {
				labelAlertInfo.Text="Dr. Hale has not enabled alerts for this slider";
				labelAlertHigh.ForeColor=System.Drawing.Color.Gray;
				labelAlertLow.ForeColor=System.Drawing.Color.Gray;
				numAlertHigh.Enabled=false;
				numAlertLow.Enabled=false;
			}
			// Runs whether or not alerts are enabled; a field outside the designer-set range of
			// these spinners, or a NaN or infinite value that the decimal cast rejects, throws
			// here.
			numLegendYMaximum.Value=(decimal)LegendYMaximum;
			numLegendYMinimum.Value=(decimal)LegendYMinimum;
			numLegendYMajorTick.Value=(decimal)LegendYMajorTick;
			numLegendYMinorTick.Value=(decimal)LegendYMinorTick;
		}

		private void numLegendYMaximum_Validating(object sender,CancelEventArgs e) {
			// Runs when focus leaves the scale Maximum spinner. Setting a NumericUpDown's Maximum
			// clamps its Value, so lowering the scale maximum from 100 to 80 pulls a high alert of
			// 90 down to 80. Checking numAlertHigh alone is enough because both alert spinners
			// share the same bounds.
			if(numLegendYMaximum.Value!=numAlertHigh.Maximum){
				numAlertHigh.Maximum=numLegendYMaximum.Value;
				numAlertLow.Maximum=numLegendYMaximum.Value;
			}
		}

		private void numLegendYMinimum_Validating(object sender,CancelEventArgs e) {
			// Mirrors the Maximum handler: raising the scale minimum above an alert value pulls
			// that alert up to the new minimum.
			if(numLegendYMinimum.Value!=numAlertHigh.Minimum){
				numAlertHigh.Minimum=numLegendYMinimum.Value;
				numAlertLow.Minimum=numLegendYMinimum.Value;
			}
		}

		private void butOK_Click(object sender,System.EventArgs e) {
			// With alerts disabled, the caller gets its alert values back unchanged.
			if(AlertsEnabled) {
				AlertHigh=(double)numAlertHigh.Value;
				AlertLow=(double)numAlertLow.Value;
			}
			LegendYMaximum=(double)numLegendYMaximum.Value;
			LegendYMinimum=(double)numLegendYMinimum.Value;
			LegendYMajorTick=(double)numLegendYMajorTick.Value;
			LegendYMinorTick=(double)numLegendYMinorTick.Value;
			DialogResult=DialogResult.OK;
		}

		private void butCancel_Click(object sender,System.EventArgs e) {
			// Nothing is copied back, so every public field keeps the value the caller set.
			DialogResult=DialogResult.Cancel;
		}

		///<summary>Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.butOK = new Button();
			this.butCancel = new Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.numAlertLow = new System.Windows.Forms.NumericUpDown();
			this.numAlertHigh = new System.Windows.Forms.NumericUpDown();
			this.labelAlertLow = new System.Windows.Forms.Label();
			this.labelAlertHigh = new System.Windows.Forms.Label();
			this.labelAlertInfo = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.numLegendYMinorTick = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.numLegendYMajorTick = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.numLegendYMinimum = new System.Windows.Forms.NumericUpDown();
			this.numLegendYMaximum = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAlertLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAlertHigh)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMinorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMajorTick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMaximum)).BeginInit();
			this.SuspendLayout();
			// 
			// butOK
			// 
			this.butOK.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butOK.BtnShape = enumType.BtnShape.Rectangle;
			this.butOK.BtnStyle = enumType.XPStyle.Silver;
			this.butOK.CornerRadius = 4F;
			this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butOK.ForeColor = System.Drawing.Color.Gainsboro;
			this.butOK.IsLit = false;
			this.butOK.Location = new System.Drawing.Point(244,127);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(65,23);
			this.butOK.TabIndex = 78;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// butCancel
			// 
			this.butCancel.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butCancel.BtnShape = enumType.BtnShape.Rectangle;
			this.butCancel.BtnStyle = enumType.XPStyle.Silver;
			this.butCancel.CornerRadius = 4F;
			this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butCancel.ForeColor = System.Drawing.Color.Gainsboro;
			this.butCancel.IsLit = false;
			this.butCancel.Location = new System.Drawing.Point(315,127);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(65,23);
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
			this.groupBox5.Location = new System.Drawing.Point(175,12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(185,96);
			this.groupBox5.TabIndex = 80;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Audio Alerts";
			// 
			// numAlertLow
			// 
			this.numAlertLow.Location = new System.Drawing.Point(96,66);
			this.numAlertLow.Name = "numAlertLow";
			this.numAlertLow.Size = new System.Drawing.Size(58,20);
			this.numAlertLow.TabIndex = 59;
			// 
			// numAlertHigh
			// 
			this.numAlertHigh.Location = new System.Drawing.Point(96,39);
			this.numAlertHigh.Name = "numAlertHigh";
			this.numAlertHigh.Size = new System.Drawing.Size(58,20);
			this.numAlertHigh.TabIndex = 58;
			// 
			// labelAlertLow
			// 
			this.labelAlertLow.ForeColor = System.Drawing.Color.Gainsboro;
			this.labelAlertLow.Location = new System.Drawing.Point(5,67);
			this.labelAlertLow.Name = "labelAlertLow";
			this.labelAlertLow.Size = new System.Drawing.Size(89,17);
			this.labelAlertLow.TabIndex = 57;
			this.labelAlertLow.Text = "Low alert value";
			this.labelAlertLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAlertHigh
			// 
			this.labelAlertHigh.ForeColor = System.Drawing.Color.Gainsboro;
			this.labelAlertHigh.Location = new System.Drawing.Point(5,41);
			this.labelAlertHigh.Name = "labelAlertHigh";
			this.labelAlertHigh.Size = new System.Drawing.Size(89,17);
			this.labelAlertHigh.TabIndex = 55;
			this.labelAlertHigh.Text = "High alert value";
			this.labelAlertHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAlertInfo
			// 
			this.labelAlertInfo.ForeColor = System.Drawing.Color.Gainsboro;
			this.labelAlertInfo.Location = new System.Drawing.Point(11,17);
			this.labelAlertInfo.Name = "labelAlertInfo";
			this.labelAlertInfo.Size = new System.Drawing.Size(168,17);
			this.labelAlertInfo.TabIndex = 53;
			this.labelAlertInfo.Text = "Set both to zero to disable alerts";
			this.labelAlertInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.groupBox7.Location = new System.Drawing.Point(12,12);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(157,127);
			this.groupBox7.TabIndex = 56;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Legend Y";
			// 
			// numLegendYMinorTick
			// 
			this.numLegendYMinorTick.Location = new System.Drawing.Point(83,73);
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
			this.numLegendYMinorTick.Size = new System.Drawing.Size(58,20);
			this.numLegendYMinorTick.TabIndex = 58;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(15,76);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64,13);
			this.label14.TabIndex = 57;
			this.label14.Text = "Minor Tick";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendYMajorTick
			// 
			this.numLegendYMajorTick.Location = new System.Drawing.Point(83,47);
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
			this.numLegendYMajorTick.Size = new System.Drawing.Size(58,20);
			this.numLegendYMajorTick.TabIndex = 56;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(15,50);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(64,13);
			this.label13.TabIndex = 55;
			this.label13.Text = "Major Tick";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(15,101);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(64,13);
			this.label11.TabIndex = 49;
			this.label11.Text = "Minimum";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numLegendYMinimum
			// 
			this.numLegendYMinimum.Location = new System.Drawing.Point(83,98);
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
			this.numLegendYMinimum.Size = new System.Drawing.Size(58,20);
			this.numLegendYMinimum.TabIndex = 50;
			this.numLegendYMinimum.Validating += new System.ComponentModel.CancelEventHandler(this.numLegendYMinimum_Validating);
			// 
			// numLegendYMaximum
			// 
			this.numLegendYMaximum.Location = new System.Drawing.Point(83,21);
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
			this.numLegendYMaximum.Size = new System.Drawing.Size(58,20);
			this.numLegendYMaximum.TabIndex = 48;
			this.numLegendYMaximum.Validating += new System.ComponentModel.CancelEventHandler(this.numLegendYMaximum_Validating);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(15,24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64,13);
			this.label12.TabIndex = 47;
			this.label12.Text = "Maximum";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormGraphSlideSettingsSimple
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))),((int)(((byte)(56)))),((int)(((byte)(56)))));
			this.ClientSize = new System.Drawing.Size(392,162);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormGraphSlideSettingsSimple";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Graph Slide Settings";
			this.Load += new System.EventHandler(this.FormGraphSlideSettingsSimple_Load);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numAlertLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAlertHigh)).EndInit();
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMinorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMajorTick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLegendYMaximum)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
