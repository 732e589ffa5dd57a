/*
 * Modal dialog that edits three PID gains. The caller sets Pval, Ival, Dval and Description before
 * showing it. Load copies these into the spinners and the title. OK copies the spinner values back
 * and closes with OK, while Cancel leaves the fields as they were. The derivative spinner and its
 * labels are hidden, so Dval is only carried through from Load to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor
{
    public class FormPID : Form
    {
        public double Pval;
        public double Ival;
        public double Dval;
        public string Description;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label1;
        private Label label2;
        private Label label3;
        private LanroNo.Button butCancel;
        private LanroNo.Button butThisSession;
        private NumericUpDown numP;
        private NumericUpDown numI;
        private NumericUpDown numD;
        private System.ComponentModel.IContainer components;

        public FormPID()
        {
            InitializeComponent();
        }

        private void FormPID_Load(object sender, EventArgs e)
        {
            Text = "PID Settings for " + Description;
            // NumericUpDown throws if Value is outside Minimum..Maximum. The designer keeps the
            // defaults of 0 and 100, so each gain passed in must lie in that range.
            numP.Value = (decimal)Pval;
            numI.Value = (decimal)Ival;
            numD.Value = (decimal)Dval;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            Pval = (double)numP.Value;
            Ival = (double)numI.Value;
            Dval = (double)numD.Value;
            // On a modal form, setting DialogResult closes it, and ShowDialog returns this value.
            DialogResult = DialogResult.OK;
        }

        private void butPerm_Click(object sender, EventArgs e)
        {
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPID));
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            butThisSession = new LanroNo.Button();
            butCancel = new LanroNo.Button();
            numP = new NumericUpDown();
            numI = new NumericUpDown();
            numD = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)numP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numD).BeginInit();
            SuspendLayout();
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(20, 103);
            label12.Name = "label12";
            label12.Size = new Size(80, 13);
            label12.TabIndex = 32;
            label12.Text = "Derivative Gain";
            label12.Visible = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(33, 60);
            label11.Name = "label11";
            label11.Size = new Size(67, 13);
            label11.TabIndex = 30;
            label11.Text = "Integral Gain";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(12, 20);
            label10.Name = "label10";
            label10.Size = new Size(88, 13);
            label10.TabIndex = 28;
            label10.Text = "Proportional Gain";
            // 
            // label1
            // 
            label1.Location = new Point(174, 20);
            label1.Name = "label1";
            label1.Size = new Size(326, 33);
            label1.TabIndex = 34;
            label1.Text = "Always set this first as the primary control.  Increase for a more aggressive response.";
            // 
            // label2
            // 
            label2.Location = new Point(174, 57);
            label2.Name = "label2";
            label2.Size = new Size(326, 36);
            label2.TabIndex = 35;
            label2.Text = "This is how aggressively it \"creeps\" toward the set point, which it calculates based on the sum of all past error.";
            // 
            // label3
            // 
            label3.Location = new Point(174, 100);
            label3.Name = "label3";
            label3.Size = new Size(326, 20);
            label3.TabIndex = 36;
            label3.Text = resources.GetString("label3.Text");
            label3.Visible = false;
            // 
            // butThisSession
            // 
            butThisSession.AdjustImageLocation = new Point(0, 0);
            butThisSession.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butThisSession.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            butThisSession.BtnStyle = LanroNo.enumType.XPStyle.Silver;
            butThisSession.ColorPerimeter = Color.Empty;
            butThisSession.CornerRadius = 4F;
            butThisSession.IsLit = false;
            butThisSession.Location = new Point(360, 110);
            butThisSession.Name = "butThisSession";
            butThisSession.Size = new Size(70, 39);
            butThisSession.TabIndex = 43;
            butThisSession.Text = "OK";
            butThisSession.UseVisualStyleBackColor = true;
            butThisSession.Click += new EventHandler(butOK_Click);
            // 
            // butCancel
            // 
            butCancel.AdjustImageLocation = new Point(0, 0);
            butCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            butCancel.BtnStyle = LanroNo.enumType.XPStyle.Silver;
            butCancel.ColorPerimeter = Color.Empty;
            butCancel.CornerRadius = 4F;
            butCancel.IsLit = false;
            butCancel.Location = new Point(440, 110);
            butCancel.Name = "butCancel";
            butCancel.Size = new Size(70, 39);
            butCancel.TabIndex = 42;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            butCancel.Click += new EventHandler(butCancel_Click);
            // 
            // numP
            // 
            numP.DecimalPlaces = 3;
            numP.Location = new Point(106, 17);
            numP.Name = "numP";
            numP.Size = new Size(58, 20);
            numP.TabIndex = 46;
            // 
            // numI
            // 
            numI.DecimalPlaces = 3;
            numI.Location = new Point(106, 56);
            numI.Name = "numI";
            numI.Size = new Size(58, 20);
            numI.TabIndex = 47;
            // 
            // numD
            // 
            numD.DecimalPlaces = 3;
            numD.Location = new Point(106, 100);
            numD.Name = "numD";
            numD.Size = new Size(58, 20);
            numD.TabIndex = 48;
            numD.Visible = false;
            // 
            // FormPID
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(226, 226, 226);
            ClientSize = new Size(522, 161);
            Controls.Add(butThisSession);
            Controls.Add(numD);
            Controls.Add(numI);
            Controls.Add(numP);
            Controls.Add(butCancel);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(label10);
            Name = "FormPID";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PID settings for";
            Load += new EventHandler(FormPID_Load);
            ((System.ComponentModel.ISupportInitialize)numP).EndInit();
            ((System.ComponentModel.ISupportInitialize)numI).EndInit();
            ((System.ComponentModel.ISupportInitialize)numD).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
