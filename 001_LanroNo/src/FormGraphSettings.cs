/*
 * A dialog that edits x-axis legend settings held in public fields. The caller sets the fields
 * before showing the form, and Load copies them into the spinners and checkboxes. OK writes the
 * controls back into the fields and returns DialogResult.OK. Cancel leaves the fields as they
 * were.
 */
using System;
using System.Windows.Forms;

namespace LanroNo {
	public partial class FormGraphSettings:Form {
        public FormGraphSettings() {
			InitializeComponent();
		}

        private void FormGraphSettings_Load(object sender, EventArgs e) {
            // Only the Hours, Minutes and Seconds components are copied, which fits spinners
            // capped at 23, 59 and 59; any Days part is not shown.
            numLegendXSpanH.Value=LegendXSpan.Hours;
            numLegendXSpanM.Value=LegendXSpan.Minutes;
            numLegendXSpanS.Value=LegendXSpan.Seconds;

            numLegendXMajorTickH.Value=LegendXMajorTick.Hours;
            numLegendXMajorTickM.Value=LegendXMajorTick.Minutes;
            numLegendXMajorTickS.Value=LegendXMajorTick.Seconds;

            numLegendXMinorTickH.Value=LegendXMinorTick.Hours;
            numLegendXMinorTickM.Value=LegendXMinorTick.Minutes;
            numLegendXMinorTickS.Value=LegendXMinorTick.Seconds;

            checkLegendXShowElapsed.Checked=LegendXShowElapsed;
            checkLegendXAutoscales.Checked=LegendXAutoscales;
        }

        private void butOK_Click(object sender, EventArgs e) {
            // Each span is rebuilt from its three spinners; for example, 1, 30 and 0 give
            // 01:30:00.
            LegendXSpan=new TimeSpan((int)numLegendXSpanH.Value,(int)numLegendXSpanM.Value,(int)numLegendXSpanS.Value);
            LegendXMajorTick=new TimeSpan((int)numLegendXMajorTickH.Value,(int)numLegendXMajorTickM.Value,(int)numLegendXMajorTickS.Value);
            LegendXMinorTick=new TimeSpan((int)numLegendXMinorTickH.Value,(int)numLegendXMinorTickM.Value,(int)numLegendXMinorTickS.Value);
            LegendXShowElapsed=checkLegendXShowElapsed.Checked;
            LegendXAutoscales=checkLegendXAutoscales.Checked;
			// Setting DialogResult on a modally shown form closes it and returns this value to the
			// caller.
			DialogResult=DialogResult.OK;
        }

        private void butCancel_Click(object sender, EventArgs e) {
			DialogResult=DialogResult.Cancel;
        }



	}
}
