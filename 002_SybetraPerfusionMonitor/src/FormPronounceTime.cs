/*
 * Modal dialog for entering a pronouncement date and time as two free-text boxes. The caller
 * presets DateTimePronouncement, and Load shows it only if it holds a real year. Now fills both
 * boxes from the local clock. OK joins the two texts and parses them, and it stores
 * DateTime.MinValue when both boxes are empty. If parsing fails, OK keeps the dialog open. Cancel
 * leaves the field unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor
{
    public class FormPronounceTime : Form
    {
        public DateTime DateTimePronouncement;
        private LanroNo.Button butCancel;
        private LanroNo.Button butOK;
        private TextBox textDate;
        private Label label10;
        private Label label1;
        private Label label2;
        private TextBox textTime;
        private Label label4;
        private Label label5;
        private LanroNo.Button butNow;
        private System.ComponentModel.IContainer components;

        public FormPronounceTime()
        {
            InitializeComponent();
        }

        private void FormPronounceTime_Load(object sender, EventArgs e)
        {
            // An unset DateTime (year 1) fails this test, so the boxes start blank.
            if (DateTimePronouncement.Year > 1880)
            {
                textDate.Text = DateTimePronouncement.ToShortDateString();
                textTime.Text = DateTimePronouncement.ToShortTimeString();
            }
        }

        private void butNow_Click(object sender, EventArgs e)
        {
            textDate.Text = DateTime.Now.ToShortDateString();
            textTime.Text = DateTime.Now.ToShortTimeString();
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // Only two empty boxes mean unknown. If just one is filled, the text is still parsed:
            // a date alone gives midnight, and a time alone gives today's date.
            if (textDate.Text == "" && textTime.Text == "")
            {
                DateTimePronouncement = DateTime.MinValue;
                DialogResult = DialogResult.OK;
            }
            else
            {
                try
                {
                    // Parse uses the current culture, the same one ToShortDateString and
                    // ToShortTimeString use in Load and Now.
                    DateTimePronouncement = DateTime.Parse(textDate.Text + " " + textTime.Text);
                }
                catch
                {
                    MessageBox.Show("Please fix entry errors first.");
                    // Returning before DialogResult is set leaves the dialog open so the entry can
                    // be corrected.
                    return;
                }
                DialogResult = DialogResult.OK;
            }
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
            textDate = new TextBox();
            label10 = new Label();
            label1 = new Label();
            label2 = new Label();
            textTime = new TextBox();
            label4 = new Label();
            label5 = new Label();
            butOK = new LanroNo.Button();
            butCancel = new LanroNo.Button();
            butNow = new LanroNo.Button();
            SuspendLayout();
            // 
            // textDate
            // 
            textDate.Location = new Point(143, 93);
            textDate.Name = "textDate";
            textDate.Size = new Size(90, 20);
            textDate.TabIndex = 54;
            // 
            // label10
            // 
            label10.Location = new Point(-3, 94);
            label10.Name = "label10";
            label10.Size = new Size(142, 18);
            label10.TabIndex = 55;
            label10.Text = "Pronouncement Date";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Location = new Point(7, 9);
            label1.Name = "label1";
            label1.Size = new Size(369, 43);
            label1.TabIndex = 56;
            label1.Text = "The date and time should be the same timezone as this computer.  Can be changed at any time, as it does not save to output file.  Leave blank if unknown.";
            // 
            // label2
            // 
            label2.Location = new Point(-3, 120);
            label2.Name = "label2";
            label2.Size = new Size(142, 18);
            label2.TabIndex = 58;
            label2.Text = "Pronouncement Time";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textTime
            // 
            textTime.Location = new Point(143, 119);
            textTime.Name = "textTime";
            textTime.Size = new Size(90, 20);
            textTime.TabIndex = 57;
            // 
            // label4
            // 
            label4.Location = new Point(237, 93);
            label4.Name = "label4";
            label4.Size = new Size(111, 18);
            label4.TabIndex = 60;
            label4.Text = "Example: 8/24/2014";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.Location = new Point(237, 119);
            label5.Name = "label5";
            label5.Size = new Size(111, 18);
            label5.TabIndex = 61;
            label5.Text = "Example: 1:49 PM";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // butOK
            // 
            butOK.AdjustImageLocation = new Point(0, 0);
            butOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            butOK.BtnStyle = LanroNo.enumType.XPStyle.Silver;
            butOK.ColorPerimeter = Color.Empty;
            butOK.CornerRadius = 4F;
            butOK.IsLit = false;
            butOK.Location = new Point(241, 159);
            butOK.Name = "butOK";
            butOK.Size = new Size(70, 23);
            butOK.TabIndex = 44;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            butOK.Click += new EventHandler(butOK_Click);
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
            butCancel.Location = new Point(317, 159);
            butCancel.Name = "butCancel";
            butCancel.Size = new Size(70, 23);
            butCancel.TabIndex = 43;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            butCancel.Click += new EventHandler(butCancel_Click);
            // 
            // butNow
            // 
            butNow.AdjustImageLocation = new Point(0, 0);
            butNow.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            butNow.BtnStyle = LanroNo.enumType.XPStyle.Silver;
            butNow.ColorPerimeter = Color.Empty;
            butNow.CornerRadius = 4F;
            butNow.IsLit = false;
            butNow.Location = new Point(143, 64);
            butNow.Name = "butNow";
            butNow.Size = new Size(70, 23);
            butNow.TabIndex = 62;
            butNow.Text = "Now";
            butNow.UseVisualStyleBackColor = true;
            butNow.Click += new EventHandler(butNow_Click);
            // 
            // FormPronounceTime
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(226, 226, 226);
            ClientSize = new Size(399, 194);
            Controls.Add(butNow);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(textTime);
            Controls.Add(label1);
            Controls.Add(label10);
            Controls.Add(textDate);
            Controls.Add(butOK);
            Controls.Add(butCancel);
            Name = "FormPronounceTime";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Change Pronounement Time";
            Load += new EventHandler(FormPronounceTime_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
