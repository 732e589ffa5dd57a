using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>The main window's setup dialogs and AUTO buttons, through FormOR's own handlers. A dialog opened inside an answer gets a RunAnswering of its own: Mono doesn't tick a timer inside its own Tick.</summary>
	public class DialogTests {
		[Fact]
		public void SetupPressure_OkSetsAlertLimits_NonNumberKeepsDialogOpen_CancelChangesNothing() {
			using(ProgramHarness harness=new ProgramHarness()) {
				Setup(harness,"butSetupPressure","textAlertHigh","150","textAlertLow","20");
				Assert.Equal(150,harness.Graphs.PressureAlertHigh);
				Assert.Equal(20,harness.Graphs.PressureAlertLow);
				// true means OK left the dialog open over the non-number and Cancel closed it.
				Assert.True(Setup(harness,"butSetupPressure","textAlertHigh","high","textAlertLow","30"));//then cancelled
				Assert.Equal(new[] {"Please fix High Alert. It must be a number."},ProgramHarness.ListMessages);
				// Cancel keeps the limits from the first OK.
				Assert.Equal(150,harness.Graphs.PressureAlertHigh);
				Assert.Equal(20,harness.Graphs.PressureAlertLow);
			}
		}

		[Fact]
		public void SetupConc_RampDrawnOnGraph_AutoConcFollowsIt() {
			using(ProgramHarness harness=new ProgramHarness()) {
				Setup(harness,"butSetupConc","textRamp","0,10\r\n60,20");
				Assert.Equal(20,harness.Graphs.graphConc.GetCurrentPlotVal("ramp"));
				SetAuto(harness,"butAutoConc");
				harness.Tick();
				Assert.True(FormPumpConc.IsAutomationOn);
				// The ramp climbs 10 in 60 minutes, 1/6 a minute, so 10.1 leaves about 36 seconds
				// between OK and the tick.
				Assert.InRange(harness.Get<Slider>("sliderConc").ValueSlider,10,10.1);//10 at OK, 20 an hour later
			}
		}

		[Fact]
		public void UnreadableRampLine_KeepsDialogOpen_AutoConcWithoutRampRefused() {
			using(ProgramHarness harness=new ProgramHarness()) {
				Assert.True(Setup(harness,"butSetupConc","textRamp","0,10\r\nten,20"));//then cancelled
				// The unreadable line leaves no ramp at all, not even the one good point.
				Assert.Null(FormRamp.ListGraphPointsRamp);
				SetAuto(harness,"butAutoConc");
				// SetAuto lit the lamp; the refused AUTO turns it back off.
				Assert.False(harness.Get<LanroNo.Button>("butAutoConc").IsLit);
				Assert.False(FormPumpConc.IsAutomationOn);
				// First the ramp's line error from the dialog, then the refusal of AUTO.
				Assert.Equal(2,ProgramHarness.ListMessages.Count);
				Assert.StartsWith("Line 2 should be minutes,%CPA",ProgramHarness.ListMessages[0]);
				Assert.Equal("Please setup a ramp first.",ProgramHarness.ListMessages[1]);
			}
		}

		[Fact]
		public void GetRampVal_ZeroBefore_LinearBetween_LastAfter_ZeroForOnePoint() {
			using(ProgramHarness harness=new ProgramHarness()) {
				DateTime start=DateTime.Now;
				FormRamp.ListGraphPointsRamp=new List<GraphPoint> {new GraphPoint(start,10),new GraphPoint(start.AddSeconds(60),20)};
				Func<double,double> rampAt=seconds => (double)ProgramHarness.Call(harness.FormOR,"GetRampVal",start.AddSeconds(seconds));
				Assert.Equal(0,rampAt(-1));
				Assert.Equal(10,rampAt(0));
				// Halfway between the points: 10+(20-10)x30/60=15, compared to 9 decimal places.
				Assert.Equal(15,rampAt(30),9);
				Assert.Equal(20,rampAt(60));
				FormRamp.ListGraphPointsRamp.RemoveAt(1);
				// One point gives 0 even at its own time.
				Assert.Equal(0,rampAt(0));
			}
		}

		[Fact]
		public void SetupFlow_PidGainsStoredAndUsedByAutoFlow_CancelChangesNothing() {
			using(ProgramHarness harness=new ProgramHarness()) {
				SetPressures(harness,100,50);
				SetAuto(harness,"butAutoFlow");//with the config's gains
				SetupFlow(harness,.01m,0,true);
				Assert.Equal(.01,FormPumpFlow.Pval);
				Assert.Equal(0,FormPumpFlow.Ival);
				harness.Tick();
				Assert.Equal(.5,harness.Get<Slider>("sliderFlow").ValueSlider,6);//P alone: .01 x (100-50)
				// Cancel keeps .01 and 0, so the next tick gives the same .5.
				SetupFlow(harness,.5m,.5m,false);
				harness.Tick();
				Assert.Equal(.01,FormPumpFlow.Pval);
				Assert.Equal(0,FormPumpFlow.Ival);
				Assert.Equal(.5,harness.Get<Slider>("sliderFlow").ValueSlider,6);
			}
		}

		[Fact]
		public void AutoFlow_PressureUnderTargetRaisesFlow_Under10SwitchesOffAndCutsFlowToAThird() {
			using(ProgramHarness harness=new ProgramHarness()) {
				// Without this, a tick of the form's own timer would step the PID once more than
				// the reference below.
				harness.Get<Timer>("timer1").Stop();//only the test's ticks run the PID
				Slider sliderFlow=harness.Get<Slider>("sliderFlow");
				sliderFlow.ValueSlider=.5;
				SetPressures(harness,100,50);
				SetAuto(harness,"butAutoFlow");
				//the same PID, seeded with the flow at the moment AUTO is turned on
				Pid pid=new Pid();
				pid.SetVariables(FormPumpFlow.Pval,FormPumpFlow.Ival,0,0,sliderFlow.RangeMaximum);
				pid.SetControlVariable(.5,100,50);
				harness.Tick();
				Assert.True(sliderFlow.ValueSlider>.5);
				// One tick is one PID step from that seed.
				Assert.Equal(pid.ComputeControlVariable(100,50),sliderFlow.ValueSlider,6);
				// A reading of 5 is under 10, which turns flow AUTO off and cuts the flow to a
				// third of the PID's output.
				harness.Graphs.slideTestPressure.ValueSlider=5;
				harness.Tick();
				Assert.False(FormPumpFlow.IsAutomationOn);
				Assert.False(harness.Get<LanroNo.Button>("butAutoFlow").IsLit);
				Assert.Equal(pid.ComputeControlVariable(100,5)/3,sliderFlow.ValueSlider,6);
			}
		}

		///<summary>A SETUP button of FormOR: its dialog's text boxes filled in, OK, and Cancel if OK left it open (returned).</summary>
		private static bool Setup(ProgramHarness harness,string buttonName,params string[] arrayNamesAndTexts) {
			bool isOpen=false;
			ProgramHarness.RunAnswering(form => {
				for(int i=0;i<arrayNamesAndTexts.Length;i+=2) {
					ProgramHarness.Get<TextBox>(form,arrayNamesAndTexts[i]).Text=arrayNamesAndTexts[i+1];
				}
				ProgramHarness.RunClosingMessages(() => ProgramHarness.Click(form,"butOK"));
				// Open means still shown with no DialogResult set.
				isOpen=form.Visible && form.DialogResult==DialogResult.None;
				if(isOpen) {
					ProgramHarness.Click(form,"butCancel");
				}
			},() => ProgramHarness.Click(harness.FormOR,buttonName));
			return isOpen;
		}

		///<summary>The flow SETUP dialog: PID, the gains and OK in FormPID, then OK or Cancel.</summary>
		private static void SetupFlow(ProgramHarness harness,decimal p,decimal i,bool isOk) {
			ProgramHarness.RunAnswering(form => {
				ProgramHarness.RunAnswering(formPID => {
					ProgramHarness.Get<NumericUpDown>(formPID,"numP").Value=p;
					ProgramHarness.Get<NumericUpDown>(formPID,"numI").Value=i;
					ProgramHarness.Click(formPID,"butOK");
				},() => ProgramHarness.Click(form,"butPID"));
				ProgramHarness.Click(form,isOk ? "butOK" : "butCancel");
			},() => ProgramHarness.Click(harness.FormOR,"butSetupFlow"));
		}

		///<summary>The pressure target (the bug) and a reading (simulation slider), read on a tick.</summary>
		private static void SetPressures(ProgramHarness harness,double target,double reading) {
			harness.Graphs.graphSlidePressure.ValueBug=target;
			harness.Graphs.slideTestPressure.ValueSlider=reading;
			harness.Tick();
		}

		///<summary>An AUTO button clicked on: lamp lit, then its handler, as a click does.</summary>
		private static void SetAuto(ProgramHarness harness,string buttonName) {
			harness.Get<LanroNo.Button>(buttonName).IsLit=true;
			ProgramHarness.RunClosingMessages(() => ProgramHarness.Click(harness.FormOR,buttonName));
		}
	}
}
