using System;
using System.Drawing;
using System.Windows.Forms;
using LanroNo;

namespace SybetraPerfusionMonitor {
	/// <summary>
	/// Flow pump (pump 1) dialog and the state of AUTO flow. The dialog shows pump 1's speed and opens
	/// FormPID for the flow gains. New gains are held here until OK; after OK the caller reads
	/// ChangedPID and ChangedI and passes the static gains on to PidFlow. Cancel changes nothing. It
	/// opens where the caller puts it (Left, Top).
	/// </summary>
	public class FormPumpFlow : System.Windows.Forms.Form {
		/// <summary>Flow PID gains. FormStartup sets P and I from the config's PumpGainP and PumpGainI
		/// (divided by 1000); these defaults match the config's fallback of 3.</summary>
		public static double Pval=0.003;
		public static double Ival=0.003;
		public static double Dval=0;
		/// <summary>The PID from pressure to flow, created in FormOR_Load.</summary>
		public static Pid PidFlow;
		/// <summary>True while AUTO flow lets PidFlow set the flow slider.</summary>
		public static bool IsAutomationOn=false;
		/// <summary>Pump 1's speed in RPM, set on every pump update.</summary>
		public static double RPM1=0;
		/// <summary>After OK, true if any gain differs from the gains the dialog opened with.</summary>
		public bool ChangedPID=false;
		/// <summary>After OK, true if the integral gain differs from the one the dialog opened with.</summary>
		public bool ChangedI=false;
		private double _Pval;
		private double _Ival;
		private double _Dval;
		private Label labelRPM1;
		private LanroNo.Button butPID;
		private LanroNo.Button butCancel;
		private LanroNo.Button butOK;
		private Timer timerRPM;
		private System.ComponentModel.IContainer components = null;

		public FormPumpFlow() {
			InitializeComponent();
			_Pval=Pval;
			_Ival=Ival;
			_Dval=Dval;
		}

		private void FormPumpFlow_Load(object sender,EventArgs e) {
			FillRPM();
			timerRPM.Enabled=true;
		}

		/// <summary>RPM1 changes on every FormOR tick, which keeps running while this dialog is open.</summary>
		private void timerRPM_Tick(object sender,EventArgs e) {
			FillRPM();
		}

		private void FillRPM() {
			labelRPM1.Text="Pump 1 speed: "+RPM1.ToString("f2")+" RPM";
		}

		private void butPID_Click(object sender,EventArgs e) {
			FormPID formPID=new FormPID();
			formPID.Description="Flow";
			formPID.Pval=_Pval;
			formPID.Ival=_Ival;
			formPID.Dval=_Dval;
			formPID.ShowDialog();
			if(formPID.DialogResult!=DialogResult.OK) {
				return;
			}
			SetGains(formPID.Pval,formPID.Ival,formPID.Dval);
		}

		/// <summary>Holds the new gains until OK and sets the flags by comparing them with the static
		/// gains, so changing a gain and then changing it back leaves both flags false.</summary>
		private void SetGains(double pval,double ival,double dval) {
			_Pval=pval;
			_Ival=ival;
			_Dval=dval;
			ChangedPID=(_Pval!=Pval || _Ival!=Ival || _Dval!=Dval);
			ChangedI=(_Ival!=Ival);
		}

		private void butOK_Click(object sender,EventArgs e) {
			Pval=_Pval;
			Ival=_Ival;
			Dval=_Dval;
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
			this.components = new System.ComponentModel.Container();
			this.labelRPM1 = new System.Windows.Forms.Label();
			this.butPID = new LanroNo.Button();
			this.butCancel = new LanroNo.Button();
			this.butOK = new LanroNo.Button();
			this.timerRPM = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelRPM1
			// 
			this.labelRPM1.Location = new System.Drawing.Point(12,12);
			this.labelRPM1.Name = "labelRPM1";
			this.labelRPM1.Size = new System.Drawing.Size(204,19);
			this.labelRPM1.TabIndex = 0;
			this.labelRPM1.Text = "Pump 1 speed:";
			this.labelRPM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// butPID
			// 
			this.butPID.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butPID.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butPID.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butPID.ColorPerimeter = System.Drawing.Color.Empty;
			this.butPID.CornerRadius = 4F;
			this.butPID.IsLit = false;
			this.butPID.Location = new System.Drawing.Point(12,42);
			this.butPID.Name = "butPID";
			this.butPID.Size = new System.Drawing.Size(70,23);
			this.butPID.TabIndex = 1;
			this.butPID.Text = "PID...";
			this.butPID.UseVisualStyleBackColor = true;
			this.butPID.Click += new System.EventHandler(this.butPID_Click);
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
			this.butOK.Location = new System.Drawing.Point(70,82);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(70,23);
			this.butOK.TabIndex = 2;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// timerRPM
			// 
			this.timerRPM.Interval = 1000;
			this.timerRPM.Tick += new System.EventHandler(this.timerRPM_Tick);
			// 
			// FormPumpFlow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))),((int)(((byte)(226)))),((int)(((byte)(226)))));
			this.ClientSize = new System.Drawing.Size(228,117);
			this.Controls.Add(this.labelRPM1);
			this.Controls.Add(this.butPID);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPumpFlow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Flow Pump";
			this.Load += new System.EventHandler(this.FormPumpFlow_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
