/*
 * Drives the Setup dialog the way a user would. Setup clicks the main window's SETUP button inside
 * ProgramHarness.RunAnswering, which hands the modal dialog to an answer callback that fills it
 * and closes it. The tests then read FormSetup's static settings and the harness's forms. A dialog
 * opened from inside Setup, such as the pronouncement time form, is answered the same way from
 * within the outer answer. Each test owns one ProgramHarness and disposes it through using.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>The Setup dialog from the main window's SETUP button, and the circuit-diagram window it opens.</summary>
	public class SetupTests {
		[Fact]
		public void Ok_SetsModesAndPumpSettings_PronouncementToGraphsAndClock() {
			using(ProgramHarness harness=new ProgramHarness()) {
				Setup(harness,form => {
					ProgramHarness.Get<CheckBox>(form,"checkTestMode").Checked=true;
					ProgramHarness.Get<CheckBox>(form,"checkShowSimulationSliders").Checked=true;
					// The 25 shoe size shows up as a PumpShoeFlow of 1.0 once OK is clicked.
					ProgramHarness.Get<RadioButton>(form,"radioPumpshoe25").Checked=true;
					SetText(form,"300","50");
					// Clicking butChangePronouncement opens a second modal form. This inner
					// RunAnswering sets that form to the current time and accepts it before the
					// Setup dialog's own OK.
					ProgramHarness.RunAnswering(formTime => {
						ProgramHarness.Click(formTime,"butNow");
						ProgramHarness.Click(formTime,"butOK");
					},() => ProgramHarness.Click(form,"butChangePronouncement"));
					ProgramHarness.Click(form,"butOK");
				});
				Assert.True(FormSetup.IsTestMode);
				Assert.True(harness.Graphs.slideTestPressure.Visible);
				// The test pressure slider must be more than Visible: it must lie wholly inside
				// the graphs control, so showing it has also laid it out.
				Assert.True(harness.Graphs.ClientRectangle.Contains(harness.Graphs.slideTestPressure.Bounds));
				Assert.Equal(1.0,FormSetup.PumpShoeFlow);
				Assert.Equal(300,FormSetup.RpmMax);
				Assert.Equal(50,FormSetup.ConcPercCpa);
				DateTime pronounced=harness.Get<DateTime>("_DateTimePronouncement");
				// The pronouncement came from butNow, so it falls within the last two minutes, and
				// both graphs take it as the origin of their elapsed-time axis.
				Assert.InRange(pronounced,DateTime.Now.AddMinutes(-2),DateTime.Now);
				Assert.Equal(pronounced,harness.Graphs.graphSlideTemp.LegendXElapsedOrigin);
				Assert.Equal(pronounced,harness.Graphs.graphConc.LegendXElapsedOrigin);
				// One tick updates the clock box, whose time since the just-set pronouncement then
				// starts with 0:0.
				harness.Tick();
				Assert.StartsWith("0:0",ProgramHarness.Get<string>(harness.Get<LanroNo.CtrlTimeBox>("ctrlTimeBox"),"_StrTimePP"));
			}
		}

		[Fact]
		public void RpmMaxOrCpaOutOfRangeOrUnreadable_DialogStaysOpen_NothingChanges() {
			using(ProgramHarness harness=new ProgramHarness()) {
				bool isOpen=false;
				Setup(harness,form => {
					ProgramHarness.Get<CheckBox>(form,"checkTestMode").Checked=true;
					// Six OK clicks, one pair each. RPM 0 and 601 fall outside 1 to 600, and
					// "many" can't be read. With RPM held at 300, %CPA 0.5 and 101 fall outside 1
					// to 100, and "most" can't be read.
					string[] arrayEntries={"0","75","601","75","many","75","300","0.5","300","101","300","most"};
					for(int i=0;i<arrayEntries.Length;i+=2) {
						SetText(form,arrayEntries[i],arrayEntries[i+1]);
						// Each OK shows one message, closed through its own timer, and the dialog
						// stays open for the next pair.
						ClickClosingMessages(form,"butOK");
					}
					// DialogResult still None after all six clicks means OK never accepted the
					// dialog.
					isOpen=form.DialogResult==DialogResult.None;
					ProgramHarness.Click(form,"butCancel");
				});
				Assert.True(isOpen);
				string rpm="Pump RPM Max must be between 1 and 600.";
				string cpa="Concentrate %CPA must be between 1 and 100.";
				Assert.Equal(new[] {rpm,rpm,"Please fix Pump RPM Max.",cpa,cpa,"Please fix Concentrate %CPA."},ProgramHarness.ListMessages);
				// Cancel leaves the checked test mode and the typed values unapplied, so the
				// defaults 600 and 75 remain.
				Assert.False(FormSetup.IsTestMode);
				Assert.Equal(600,FormSetup.RpmMax);
				Assert.Equal(75,FormSetup.ConcPercCpa);
			}
		}

		[Fact]
		public void DiagramWindow_AnimatedDiagram_RedrawnAndVideosSwappedWithFlow() {
			using(ProgramHarness harness=new ProgramHarness()) {
				FormGraphicalEyeCandy form=OpenDiagram(harness);
				try {
					Image image=form.pictureBoxDiagram.Image;
					// The diagram is an animated image of four frames; with no flow, only the
					// no-flow video panel shows.
					Assert.Equal(4,image.GetFrameCount(FrameDimension.Time));
					Assert.True(form.panelVideoNoflow.Visible);
					Assert.False(form.panelVideoFlow.Visible);
					Assert.Equal("Video: bodyNoflow.wmv",form.panelVideoNoflow.Controls[0].Text);
					Assert.Equal("Video: bodyFlow.wmv",form.panelVideoFlow.Controls[0].Text);
					// Flow above zero plus one tick swaps to the flow video, replaces the diagram
					// image and selects the arterial line animation. Stop plus another tick undoes
					// all three.
					harness.Get<LanroNo.Slider>("sliderFlow").ValueSlider=1;
					harness.Tick();
					Assert.True(form.panelVideoFlow.Visible);
					Assert.False(form.panelVideoNoflow.Visible);
					Assert.NotSame(image,form.pictureBoxDiagram.Image);
					Assert.Contains((int)EnumDiagramObjType.ArterialLine,DiagramAnimations.SelectedIndices);
					ProgramHarness.Click(harness.FormOR,"butStop");
					harness.Tick();
					Assert.True(form.panelVideoNoflow.Visible);
					Assert.DoesNotContain((int)EnumDiagramObjType.ArterialLine,DiagramAnimations.SelectedIndices);
				}
				finally {
					// Closing in finally removes the window and its GIF even when an assert fails.
					CloseDiagram(form);
				}
			}
		}

		/// <summary>
		/// answer receives each form that opens while the SETUP click runs.
		/// </summary>
		private static void Setup(ProgramHarness harness,Action<Form> answer) {
			ProgramHarness.RunAnswering(answer,() => ProgramHarness.Click(harness.FormOR,"butSetup"));
		}

		///<summary>A message box from inside a dialog's answer needs a timer of its own: Mono doesn't re-enter a busy timer.</summary>
		private static void ClickClosingMessages(Form form,string buttonName) {
			ProgramHarness.RunClosingMessages(() => ProgramHarness.Click(form,buttonName));
		}

		private static void SetText(Form form,string rpmMax,string concPercCpa) {
			ProgramHarness.Get<TextBox>(form,"textRpmMax").Text=rpmMax;
			ProgramHarness.Get<TextBox>(form,"textConcPercCpa").Text=concPercCpa;
		}

		///<summary>Setup's checkbox, with the two (placeholder) videos in the program folder.</summary>
		private static FormGraphicalEyeCandy OpenDiagram(ProgramHarness harness) {
			ProgramHarness.WriteProgramFile("bodyNoflow.wmv","");
			ProgramHarness.WriteProgramFile("bodyFlow.wmv","");
			Setup(harness,form => {
				// Only the Setup dialog is answered; any other form handed to answer is left as it
				// is.
				if(form is FormSetup) {
					ProgramHarness.Get<CheckBox>(form,"checkShowGraphicalEyeCandy").Checked=true;
					ProgramHarness.Click(form,"butOK");
				}
			});
			// The opened diagram window is read from the main window's field, not from the dialog.
			return harness.Get<FormGraphicalEyeCandy>("formGraphicalEyeCandy");
		}

		private static void CloseDiagram(FormGraphicalEyeCandy form) {
			form.Close();
			form.Dispose();
			File.Delete("tempimage.gif");//the program's GIF, in the working folder
		}
	}
}
