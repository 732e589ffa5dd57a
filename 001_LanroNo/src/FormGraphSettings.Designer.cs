using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanroNo {
	partial class FormGraphSettings {
		///<summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		///<summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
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
            this.checkLegendXShowElapsed.Location = new System.Drawing.Point(6, 19);
            this.checkLegendXShowElapsed.Name = "checkLegendXShowElapsed";
            this.checkLegendXShowElapsed.Size = new System.Drawing.Size(268, 20);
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
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(448, 159);
            this.groupBox4.TabIndex = 55;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Legend X";
            // 
            // checkLegendXAutoscales
            // 
            this.checkLegendXAutoscales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkLegendXAutoscales.Location = new System.Drawing.Point(6, 40);
            this.checkLegendXAutoscales.Name = "checkLegendXAutoscales";
            this.checkLegendXAutoscales.Size = new System.Drawing.Size(268, 20);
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
            this.butOK.Location = new System.Drawing.Point(350, 184);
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
            this.butCancel.Location = new System.Drawing.Point(421, 184);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(65, 23);
            this.butCancel.TabIndex = 77;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // FormGraphSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.ClientSize = new System.Drawing.Size(498, 219);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormGraphSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Graph Settings";
            this.Load += new System.EventHandler(this.FormGraphSettings_Load);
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
            this.ResumeLayout(false);

        }

		#endregion
        public TimeSpan LegendXSpan;
        public TimeSpan LegendXMajorTick;
        public TimeSpan LegendXMinorTick;
        public bool LegendXShowElapsed;
        public bool LegendXAutoscales;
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
        private LanroNo.Button butOK;
        private LanroNo.Button butCancel;
    }
}
