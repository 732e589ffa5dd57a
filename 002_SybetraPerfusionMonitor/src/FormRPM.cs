/*
 * Dialog for choosing an RPM value. The caller sets RPM before showing it, and Load copies that
 * value into the slider and the text box. After that, the slider, the text box and the Up/Down
 * keys keep each other in step. OK stores the rounded slider value in RPM; Cancel leaves RPM as it
 * was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor {
    public partial class FormRPM : Form {

        // ======================================
        // declarations

        public double RPM;  

        // ================================================
        // class constructor

        public FormRPM() {
            InitializeComponent();

            // RPM form size
            this.Size = new Size(60, 395);
            // Laid out again from this client size, as the designer does at 44x356: under Mono the
            // anchors keep the autoscaled designer size, widened to Mono's minimum tool window width.
            butCancel.Top = ClientSize.Height - butCancel.Height - 1;
            // Controls are stacked upward from the bottom edge with 3-pixel gaps, and the slider
            // takes the height left above them.
            butOK.Top = butCancel.Top - butOK.Height - 3;
            textRPM.Top = butOK.Top - textRPM.Height - 3;
            sliderRPM.Bounds = new Rectangle(4, 3, ClientSize.Width - 7, textRPM.Top - 8);
        }

        // ================================
        // RPM form events

        private void FormRPM_Load(object sender, EventArgs e) {
            sliderRPM.ValueSlider = RPM;
            textRPM.Text = RPM.ToString("f0");
            textRPM.Select();
        }

        private void FormRPM_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview is on, so arrow keys reach this handler even while the text box has
            // focus. Shift gives steps of 10 (120 becomes 130), otherwise the step is 1. The text
            // is selected so the next typed value replaces it.
            if (e.KeyCode == Keys.Up) {
                if ((e.KeyData & Keys.Shift) == Keys.Shift) {
                    sliderRPM.ValueSlider += 10;
                }
                else {
                    sliderRPM.ValueSlider += 1;
                }
                textRPM.Text = sliderRPM.ValueSlider.ToString("f0");
                textRPM.Select(); textRPM.SelectAll();
            }
            if (e.KeyCode == Keys.Down) {
                if ((e.KeyData & Keys.Shift) == Keys.Shift) {
                    sliderRPM.ValueSlider -= 10;
                }
                else {
                    sliderRPM.ValueSlider -= 1;
                }
                textRPM.Text = sliderRPM.ValueSlider.ToString("f0");
                textRPM.Select(); textRPM.SelectAll();
            }
        }

        private void sliderRPM_SliderChangeCommitted(object sender, EventArgs e) {
            textRPM.Text = sliderRPM.ValueSlider.ToString("f0");
            textRPM.Select(); textRPM.SelectAll();
        }

        private void textRPM_KeyUp(object sender, KeyEventArgs e) {
            try {
                // Parsed on every key release; text that does not parse, including empty text,
                // throws and is ignored, so the slider keeps its last value.
                sliderRPM.ValueSlider = Double.Parse(textRPM.Text);
            }
            catch{ }
        }

        private void textRPM_KeyPress(object sender, KeyPressEventArgs e) {           
        }

        // ================================
        // RPM button events                     

        private void butOK_Click(object sender, EventArgs e) {
            // Math.Round rounds halves to even by default, so 120.5 becomes 120 and 121.5 becomes
            // 122; setting DialogResult closes the modal dialog.
            RPM = Math.Round(sliderRPM.ValueSlider);
            this.DialogResult = DialogResult.OK;
        }

        private void butCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
