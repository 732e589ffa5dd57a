/*
 * Shows a slider's interaction mode and lets the user edit its two audio alert thresholds in a
 * modal dialog. The caller fills the public fields. Load checks the radio button that matches
 * InteractionMode and loads the alert spinners, and OK writes only the alert values back before
 * closing with DialogResult.OK. The radio buttons have AutoCheck off, so clicking them does not
 * change the mode, and the mode is never read back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace LanroNo {
	public class FormSliderSettings:System.Windows.Forms.Form {
		public SliderInteractionMode InteractionMode;
		public bool AlertsEnabled;
		public double AlertHigh;
		public double AlertLow;
		public int DecimalPlaces;
		/// <summary>
		/// These bound the alert spinners only, and only once at Load, since nothing here changes
		/// those bounds while the dialog is open.
		/// </summary>
		public double RangeMaximum;
		public double RangeMinimum;

		private System.Windows.Forms.RadioButton radioIndicator;
		private System.Windows.Forms.RadioButton radioIndicatorBug;
		private System.Windows.Forms.RadioButton radioDrag;
		private System.Windows.Forms.RadioButton radioAutomation;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label labelAlertInfo;
		private System.Windows.Forms.Label labelAlertLow;
		private System.Windows.Forms.Label labelAlertHigh;
		private System.Windows.Forms.NumericUpDown numAlertLow;
		private System.Windows.Forms.NumericUpDown numAlertHigh;
		private Button butCancel;
		private Button butOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSliderSettings()
		{
			InitializeComponent();
		}

		private void FormSliderSettings_Load(object sender,EventArgs e){
			// A value other than the four handled cases leaves every radio button unchecked.
			switch(InteractionMode){
				case SliderInteractionMode.Indicator:
				radioIndicator.Checked=true;
				break;
				case SliderInteractionMode.IndicatorBug:
				radioIndicatorBug.Checked=true;
				break;
				case SliderInteractionMode.Drag:
				radioDrag.Checked=true;
				break;
				case SliderInteractionMode.Automation:
				radioAutomation.Checked=true;
				break;
			}
			// Minimum is set before Maximum, and both before Value, because Value outside the
			// current range throws. A range of 200 to 500 would otherwise reject a saved alert of
			// 300 against the default 0 to 100. The range also takes in a saved alert outside the
			// slider's range, such as the default 0.
			if(AlertsEnabled) {
				numAlertHigh.DecimalPlaces=DecimalPlaces;
				numAlertLow.DecimalPlaces=DecimalPlaces;
				// For example, a range of 20 to 50 with AlertHigh 45 and AlertLow 0 gives both
				// spinners the range 0 to 50. A NaN or infinite field makes the decimal cast
				// throw.
				numAlertHigh.Minimum=(decimal)Math.Min(RangeMinimum,Math.Min(AlertHigh,AlertLow));
				numAlertLow.Minimum=numAlertHigh.Minimum;
				numAlertHigh.Maximum=(decimal)Math.Max(RangeMaximum,Math.Max(AlertHigh,AlertLow));
				numAlertLow.Maximum=numAlertHigh.Maximum;
				numAlertHigh.Value=(decimal)AlertHigh;
				numAlertLow.Value=(decimal)AlertLow;
			}
			else {
				labelAlertInfo.Text="Dr. Hale has not enabled alerts for this slider";
				labelAlertHigh.ForeColor=System.Drawing.Color.Gray;
				labelAlertLow.ForeColor=System.Drawing.Color.Gray;
				// The disabled spinners keep their designer defaults, which OK then ignores.
				numAlertHigh.Enabled=false;
				numAlertLow.Enabled=false;
			}
		}

		private void butOK_Click(object sender,EventArgs e) {
			// With alerts disabled, AlertHigh and AlertLow return exactly as the caller set them.
			if(AlertsEnabled) {
				AlertHigh=(double)numAlertHigh.Value;
				AlertLow=(double)numAlertLow.Value;
			}
			DialogResult=DialogResult.OK;
		}

		private void butCancel_Click(object sender,EventArgs e) {
			// No field is written, so the caller sees its own values.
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
			this.radioIndicator = new System.Windows.Forms.RadioButton();
			this.radioIndicatorBug = new System.Windows.Forms.RadioButton();
			this.radioDrag = new System.Windows.Forms.RadioButton();
			this.radioAutomation = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.numAlertLow = new System.Windows.Forms.NumericUpDown();
			this.numAlertHigh = new System.Windows.Forms.NumericUpDown();
			this.labelAlertLow = new System.Windows.Forms.Label();
			this.labelAlertHigh = new System.Windows.Forms.Label();
			this.labelAlertInfo = new System.Windows.Forms.Label();
			this.butCancel = new Button();
			this.butOK = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAlertLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAlertHigh)).BeginInit();
			this.SuspendLayout();
			// 
			// radioIndicator
			// 
			this.radioIndicator.AutoCheck = false;
			this.radioIndicator.ForeColor = System.Drawing.Color.Gray;
			this.radioIndicator.Location = new System.Drawing.Point(16,21);
			this.radioIndicator.Name = "radioIndicator";
			this.radioIndicator.Size = new System.Drawing.Size(302,18);
			this.radioIndicator.TabIndex = 50;
			this.radioIndicator.TabStop = true;
			this.radioIndicator.Text = "Indicator - User cannot control";
			this.radioIndicator.UseVisualStyleBackColor = true;
			// 
			// radioIndicatorBug
			// 
			this.radioIndicatorBug.AutoCheck = false;
			this.radioIndicatorBug.ForeColor = System.Drawing.Color.Gray;
			this.radioIndicatorBug.Location = new System.Drawing.Point(16,46);
			this.radioIndicatorBug.Name = "radioIndicatorBug";
			this.radioIndicatorBug.Size = new System.Drawing.Size(302,18);
			this.radioIndicatorBug.TabIndex = 51;
			this.radioIndicatorBug.TabStop = true;
			this.radioIndicatorBug.Text = "IndicatorBug - Drag the bug to control automation";
			this.radioIndicatorBug.UseVisualStyleBackColor = true;
			// 
			// radioDrag
			// 
			this.radioDrag.AutoCheck = false;
			this.radioDrag.ForeColor = System.Drawing.Color.Gray;
			this.radioDrag.Location = new System.Drawing.Point(16,71);
			this.radioDrag.Name = "radioDrag";
			this.radioDrag.Size = new System.Drawing.Size(302,18);
			this.radioDrag.TabIndex = 52;
			this.radioDrag.TabStop = true;
			this.radioDrag.Text = "Drag - User controls value by dragging";
			this.radioDrag.UseVisualStyleBackColor = true;
			// 
			// radioAutomation
			// 
			this.radioAutomation.AutoCheck = false;
			this.radioAutomation.ForeColor = System.Drawing.Color.Gray;
			this.radioAutomation.Location = new System.Drawing.Point(16,96);
			this.radioAutomation.Name = "radioAutomation";
			this.radioAutomation.Size = new System.Drawing.Size(302,18);
			this.radioAutomation.TabIndex = 54;
			this.radioAutomation.TabStop = true;
			this.radioAutomation.Text = "Automation - Value automatically controlled";
			this.radioAutomation.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioIndicator);
			this.groupBox1.Controls.Add(this.radioAutomation);
			this.groupBox1.Controls.Add(this.radioIndicatorBug);
			this.groupBox1.Controls.Add(this.radioDrag);
			this.groupBox1.ForeColor = System.Drawing.Color.Gainsboro;
			this.groupBox1.Location = new System.Drawing.Point(25,23);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(333,125);
			this.groupBox1.TabIndex = 55;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Interaction Mode";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.numAlertLow);
			this.groupBox2.Controls.Add(this.numAlertHigh);
			this.groupBox2.Controls.Add(this.labelAlertLow);
			this.groupBox2.Controls.Add(this.labelAlertHigh);
			this.groupBox2.Controls.Add(this.labelAlertInfo);
			this.groupBox2.ForeColor = System.Drawing.Color.Gainsboro;
			this.groupBox2.Location = new System.Drawing.Point(25,159);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(256,96);
			this.groupBox2.TabIndex = 56;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Audio Alerts";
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
			this.labelAlertInfo.Size = new System.Drawing.Size(236,17);
			this.labelAlertInfo.TabIndex = 53;
			this.labelAlertInfo.Text = "Set both to zero to disable alerts";
			this.labelAlertInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.butCancel.Location = new System.Drawing.Point(338,275);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(65,23);
			this.butCancel.TabIndex = 75;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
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
			this.butOK.Location = new System.Drawing.Point(267,275);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(65,23);
			this.butOK.TabIndex = 76;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// FormSliderSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))),((int)(((byte)(56)))),((int)(((byte)(56)))));
			this.ClientSize = new System.Drawing.Size(415,309);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormSliderSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Slider Settings";
			this.Load += new System.EventHandler(this.FormSliderSettings_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numAlertLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAlertHigh)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
