/*
 * A small modal dialog that edits two alert limits. Load shows AlertHigh and AlertLow as text, and
 * OK parses both and writes them back before closing with an OK result. A failed parse shows a
 * message and keeps the dialog open, while Cancel closes without touching either field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor {
	/// <summary>
	/// Pressure alert limits in mmHg. The caller sets AlertHigh and AlertLow before showing it and
	/// reads them back only after an OK result. It opens where the caller puts it (Left, Top).
	/// </summary>
	public class FormPressureSetup : System.Windows.Forms.Form {
		public double AlertHigh;
		public double AlertLow;
		private LanroNo.Button butCancel;
		private LanroNo.Button butOK;
		private Label labelAlertHigh;
		private TextBox textAlertHigh;
		private Label labelAlertLow;
		private TextBox textAlertLow;
		private System.ComponentModel.IContainer components = null;

		public FormPressureSetup() {
			InitializeComponent();
		}

		private void FormPressureSetup_Load(object sender,EventArgs e) {
			// ToString here and TryParse in OK both use the current culture, so the text shown is
			// in a form that OK accepts.
			textAlertHigh.Text=AlertHigh.ToString();
			textAlertLow.Text=AlertLow.ToString();
		}

		/// <summary>
		/// Both entries are parsed before either field is written, so a rejected entry leaves both
		/// limits unchanged and the dialog stays open.
		/// </summary>
		private void butOK_Click(object sender,EventArgs e) {
			double alertHigh;
			if(!double.TryParse(textAlertHigh.Text,out alertHigh)) {
				MessageBox.Show("Please fix High Alert. It must be a number.");
				return;
			}
			double alertLow;
			if(!double.TryParse(textAlertLow.Text,out alertLow)) {
				MessageBox.Show("Please fix Low Alert. It must be a number.");
				return;
			}
			AlertHigh=alertHigh;
			AlertLow=alertLow;
			// Setting DialogResult closes a form shown with ShowDialog and returns OK to the
			// caller.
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
			this.labelAlertHigh = new System.Windows.Forms.Label();
			this.textAlertHigh = new System.Windows.Forms.TextBox();
			this.labelAlertLow = new System.Windows.Forms.Label();
			this.textAlertLow = new System.Windows.Forms.TextBox();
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
			this.butCancel.Location = new System.Drawing.Point(146,82);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(70,23);
			this.butCancel.TabIndex = 5;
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
			this.butOK.Location = new System.Drawing.Point(70,82);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(70,23);
			this.butOK.TabIndex = 4;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// labelAlertHigh
			// 
			this.labelAlertHigh.Location = new System.Drawing.Point(12,14);
			this.labelAlertHigh.Name = "labelAlertHigh";
			this.labelAlertHigh.Size = new System.Drawing.Size(130,19);
			this.labelAlertHigh.TabIndex = 0;
			this.labelAlertHigh.Text = "High Alert (mmHg)";
			this.labelAlertHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textAlertHigh
			// 
			this.textAlertHigh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textAlertHigh.Location = new System.Drawing.Point(148,14);
			this.textAlertHigh.Name = "textAlertHigh";
			this.textAlertHigh.Size = new System.Drawing.Size(60,20);
			this.textAlertHigh.TabIndex = 1;
			// 
			// labelAlertLow
			// 
			this.labelAlertLow.Location = new System.Drawing.Point(12,44);
			this.labelAlertLow.Name = "labelAlertLow";
			this.labelAlertLow.Size = new System.Drawing.Size(130,19);
			this.labelAlertLow.TabIndex = 2;
			this.labelAlertLow.Text = "Low Alert (mmHg)";
			this.labelAlertLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textAlertLow
			// 
			this.textAlertLow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textAlertLow.Location = new System.Drawing.Point(148,44);
			this.textAlertLow.Name = "textAlertLow";
			this.textAlertLow.Size = new System.Drawing.Size(60,20);
			this.textAlertLow.TabIndex = 3;
			// 
			// FormPressureSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))),((int)(((byte)(226)))),((int)(((byte)(226)))));
			this.ClientSize = new System.Drawing.Size(228,117);
			this.Controls.Add(this.textAlertLow);
			this.Controls.Add(this.labelAlertLow);
			this.Controls.Add(this.textAlertHigh);
			this.Controls.Add(this.labelAlertHigh);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPressureSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Pressure Alerts";
			this.Load += new System.EventHandler(this.FormPressureSetup_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
