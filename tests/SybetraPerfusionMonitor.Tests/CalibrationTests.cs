/*
 * Drives the pressure calibration dialog from the main window's CALIBRATE button, using a
 * simulated DAQmx reading and the harness timer that answers the modal dialog and closes its
 * message boxes. It checks that the 0 and 300 mmHg points, whether taken from readings or typed
 * in, are kept on OK and written to the config file on Save. It also checks that bad input is
 * refused with a message and leaves the stored points as they were.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>The pressure calibration dialog, opened with the main window's CALIBRATE button.</summary>
	public class CalibrationTests {
		/// <summary>
		/// The simulated ai0 reading of 0.0025 is taken by the dialog as 2.5 mV, as the first
		/// test's asserts show.
		/// </summary>
		private const string Simulation="cDAQ1Mod2=NI 9237\ncDAQ1Mod2/ai0=0.0025\n";

		[Fact]
		public void PointsFromRawReading_OkForSession_SaveRewritesConfigRows() {
			using(ProgramHarness harness=new ProgramHarness(simulation:Simulation)) {
				harness.Tick();
				Calibrate(harness,form => {
					ProgramHarness.Click(form,"butZero");//2.5 mV
					// The simulation file is rewritten and a tick is taken, so the 300 mmHg point
					// comes from a fresh reading: 0.032, taken as 32 mV.
					ProgramHarness.Simulate("cDAQ1Mod2=NI 9237\ncDAQ1Mod2/ai0=0.032\n");
					harness.Tick();
					ProgramHarness.Click(form,"butCalibrate");//32 mV
					ProgramHarness.Click(form,"butOK");
				});
				Assert.Equal(2.5,FormCalibratePress.PressureCalibrate0);
				Assert.Equal(32,FormCalibratePress.PressureCalibrate300);
				harness.Tick();
				// With 2.5 mV as 0 and 32 mV as 300, the current 32 mV reading now shows as 300.0.
				Assert.Equal("300.0",harness.Graphs.labelPressure.Text);
				Calibrate(harness,form => {
					SetText(form,"text0","1.5");
					SetText(form,"text300","40");
					ClickClosingMessages(form,"butSave");
				});
				Assert.Equal(1.5,FormCalibratePress.PressureCalibrate0);
				Assert.Equal(40,FormCalibratePress.PressureCalibrate300);
				string[] lines=File.ReadAllLines(FormStartup.PathConfigFile);
				Assert.Contains("PressureCalibrate0=1.5",lines);
				Assert.Contains("PressureCalibrate300=40",lines);
				Assert.Equal(new[] {"Saved to config file.  Remember that these values do not get saved to the archived config file."},ProgramHarness.ListMessages);
			}
		}

		[Fact]
		public void Under5Mv_OutOfRange_Unreadable_ConfigWithoutRow_Refused() {
			// Replacing the PressureCalibrate300 row with an empty string leaves Save nothing to
			// find, which gives the fourth expected message.
			string config=ProgramHarness.SampleConfig("PressureCalibrate300=50","");
			using(ProgramHarness harness=new ProgramHarness(config,Simulation)) {
				harness.Tick();//2.5 mV
				string text300=null;
				bool isOpen=false;
				Calibrate(harness,form => {
					ClickClosingMessages(form,"butCalibrate");
					text300=ProgramHarness.Get<TextBox>(form,"text300").Text;
					SetText(form,"text0","80.5");
					ClickClosingMessages(form,"butOK");
					SetText(form,"text0","mV");
					ClickClosingMessages(form,"butOK");
					SetText(form,"text0","1");
					ClickClosingMessages(form,"butSave");
					SetText(form,"text0","50");//equal to the 300 mmHg point
					SetText(form,"text300","50");
					ClickClosingMessages(form,"butOK");
					ClickClosingMessages(form,"butSave");
					isOpen=form.DialogResult==DialogResult.None;
					ProgramHarness.Click(form,"butCancel");
				});
				Assert.Equal("50",text300);
				Assert.True(isOpen);
				// The messages follow the steps in order: the 2.5 mV reading is under 5 mV, 80.5
				// is over 80, "mV" is not a number, the row is missing, and then equal points are
				// refused on both OK and Save.
				Assert.Equal(new[] {"Pressure needs to be at 300 before calibrating.","Numbers must be between 0 and 80 mV.","Incorrect number format",
					"Not able to find this row in the config file: 'PressureCalibrate300='.","The 0 and 300 mmHg points must differ.",
					"The 0 and 300 mmHg points must differ."},ProgramHarness.ListMessages);
				Assert.Equal(0,FormCalibratePress.PressureCalibrate0);
				Assert.Equal(50,FormCalibratePress.PressureCalibrate300);
				// Every refusal leaves the statics at their reset values of 0 and 50, and the file
				// still holds the sample's zero row.
				Assert.Contains("PressureCalibrate0=0",File.ReadAllLines(FormStartup.PathConfigFile));
			}
		}

		private static void Calibrate(ProgramHarness harness,Action<Form> answer) {
			ProgramHarness.RunAnswering(answer,() => ProgramHarness.Click(harness.FormOR,"butCalibratePress"));
		}

		///<summary>A message box from inside a dialog's answer needs a timer of its own: Mono doesn't re-enter a busy timer.</summary>
		private static void ClickClosingMessages(Form form,string buttonName) {
			ProgramHarness.RunClosingMessages(() => ProgramHarness.Click(form,buttonName));
		}

		private static void SetText(Form form,string textBoxName,string text) {
			ProgramHarness.Get<TextBox>(form,textBoxName).Text=text;
		}
	}
}
