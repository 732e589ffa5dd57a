using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LanroNo;

namespace SybetraPerfusionMonitor {
	/// <summary>
	/// Concentration ramp: one step per line, "minutes,%CPA", minutes counted from the moment OK is
	/// pressed. OK builds ListGraphPointsRamp, which FormOR plots and follows with AUTO. It opens
	/// where the caller puts it (Left, Top).
	/// </summary>
	public class FormRamp : System.Windows.Forms.Form {
		/// <summary>The ramp as real times and %CPA, in time order. Null until a ramp is set up, and
		/// set back to null when the dialog is OKed with no steps.</summary>
		public static List<GraphPoint> ListGraphPointsRamp=null;
		private LanroNo.Button butCancel;
		private LanroNo.Button butOK;
		private Label labelInstructions;
		private TextBox textRamp;
		private System.ComponentModel.IContainer components = null;

		public FormRamp() {
			InitializeComponent();
		}

		/// <summary>Shows the current ramp as minutes after its first point, so the first line reads 0.</summary>
		private void FormRamp_Load(object sender,EventArgs e) {
			if(ListGraphPointsRamp==null || ListGraphPointsRamp.Count==0) {
				textRamp.Text="";
				return;
			}
			string text="";
			for(int i=0;i<ListGraphPointsRamp.Count;i++) {
				double minutes=(ListGraphPointsRamp[i].TimePoint-ListGraphPointsRamp[0].TimePoint).TotalMinutes;
				// Invariant culture, because the comma separates the two numbers.
				text+=minutes.ToString(CultureInfo.InvariantCulture)+","+ListGraphPointsRamp[i].Yval.ToString(CultureInfo.InvariantCulture)+"\r\n";
			}
			textRamp.Text=text;
		}

		/// <summary>
		/// Every line is read before the ramp is replaced, so a line it can't read leaves the old ramp
		/// as it was and keeps the dialog open. Blank lines are skipped; no steps at all clears the
		/// ramp. Example: "0,10" and "60,20" pressed at 9:00 give 10 at 9:00 and 20 at 10:00.
		/// </summary>
		private void butOK_Click(object sender,EventArgs e) {
			string[] lines=textRamp.Text.Split(new string[] {"\r\n","\n"},StringSplitOptions.None);
			List<double> listMinutes=new List<double>();
			List<double> listPercents=new List<double>();
			for(int i=0;i<lines.Length;i++) {
				if(lines[i].Trim()=="") {
					continue;
				}
				string[] fields=lines[i].Split(new char[] {',',';','\t',' '},StringSplitOptions.RemoveEmptyEntries);
				double minutes=0;
				double percent=0;
				if(fields.Length!=2
					|| !double.TryParse(fields[0],NumberStyles.Float,CultureInfo.InvariantCulture,out minutes)
					|| !double.TryParse(fields[1].TrimEnd('%'),NumberStyles.Float,CultureInfo.InvariantCulture,out percent))
				{
					MessageBox.Show("Line "+(i+1)+" should be minutes,%CPA, for example 10,20:\r\n"+lines[i]);
					return;
				}
				// FormOR's GetRampVal walks the points in order, so time must not go backwards.
				if(listMinutes.Count>0 && minutes<listMinutes[listMinutes.Count-1]) {
					MessageBox.Show("Line "+(i+1)+": minutes must not be less than the line before.");
					return;
				}
				listMinutes.Add(minutes);
				listPercents.Add(percent);
			}
			if(listMinutes.Count==0) {
				ListGraphPointsRamp=null;
			}
			else {
				DateTime now=DateTime.Now;
				List<GraphPoint> listPoints=new List<GraphPoint>();
				for(int i=0;i<listMinutes.Count;i++) {
					listPoints.Add(new GraphPoint(now.AddMinutes(listMinutes[i]),listPercents[i]));
				}
				ListGraphPointsRamp=listPoints;
			}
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

		private void InitializeComponent() {
			this.butCancel = new LanroNo.Button();
			this.butOK = new LanroNo.Button();
			this.labelInstructions = new System.Windows.Forms.Label();
			this.textRamp = new System.Windows.Forms.TextBox();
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
			this.butCancel.Location = new System.Drawing.Point(178,275);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(70,23);
			this.butCancel.TabIndex = 3;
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
			this.butOK.Location = new System.Drawing.Point(102,275);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(70,23);
			this.butOK.TabIndex = 2;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// labelInstructions
			// 
			this.labelInstructions.Location = new System.Drawing.Point(12,9);
			this.labelInstructions.Name = "labelInstructions";
			this.labelInstructions.Size = new System.Drawing.Size(236,58);
			this.labelInstructions.TabIndex = 0;
			this.labelInstructions.Text = "One step per line: minutes from now, %CPA.\r\nExample: 0,0 then 30,20 then 60,40.\r\nTimes count from when OK is pressed. Leave empty to clear the ramp.";
			// 
			// textRamp
			// 
			this.textRamp.AcceptsReturn = true;
			this.textRamp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textRamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textRamp.Location = new System.Drawing.Point(12,70);
			this.textRamp.Multiline = true;
			this.textRamp.Name = "textRamp";
			this.textRamp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textRamp.Size = new System.Drawing.Size(236,195);
			this.textRamp.TabIndex = 1;
			// 
			// FormRamp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))),((int)(((byte)(226)))),((int)(((byte)(226)))));
			this.ClientSize = new System.Drawing.Size(260,310);
			this.Controls.Add(this.textRamp);
			this.Controls.Add(this.labelInstructions);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRamp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Concentration Ramp";
			this.Load += new System.EventHandler(this.FormRamp_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
