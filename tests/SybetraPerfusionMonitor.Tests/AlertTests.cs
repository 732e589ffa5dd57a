/*
 * An integration test of the pressure alert. Each tick of the main window feeds the simulation
 * slider's reading into the pressure graph, and that graph's Slider plays the high-limit sound
 * once and holds off repeats.
 */
using System;
using System.Reflection;
using LanroNo;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>Pressure alert sounds through FormOR's ticks. Slider.PlayAlerts is private; its trace is timeLastAlert, set when a sound plays.</summary>
	public class AlertTests {
		[Fact]
		public void PressurePastHighLimit_PlaysOnce_AgainOnlyAfterAMinute() {
			using(ProgramHarness harness=new ProgramHarness()) {
				Slider slider=ProgramHarness.Get<Slider>(harness.Graphs.graphSlidePressure,"slider");
				harness.Graphs.PressureAlertHigh=150;
				harness.Graphs.PressureAlertLow=10;
				harness.Graphs.slideTestPressure.ValueSlider=100;//simulation mode: channel 0 comes from this slider
				harness.Tick();
				Assert.Equal(DateTime.MinValue,TimeLastAlert(slider));
				harness.Graphs.slideTestPressure.ValueSlider=180;
				harness.Tick();
				Assert.Equal("180.0",harness.Graphs.labelPressure.Text);
				DateTime timeFirst=TimeLastAlert(slider);
				Assert.InRange(timeFirst,DateTime.Now.AddSeconds(-10),DateTime.Now);
				harness.Tick();
				Assert.Equal(timeFirst,TimeLastAlert(slider));
				// Rather than sleeping a minute, the test pushes the last-alert time 61 seconds
				// into the past, so the next tick at 180 falls outside the wait and plays again.
				typeof(Slider).GetField("timeLastAlert",BindingFlags.Instance|BindingFlags.NonPublic).SetValue(slider,timeFirst.AddSeconds(-61));
				harness.Tick();
				Assert.True(TimeLastAlert(slider)>timeFirst);
			}
		}

		private static DateTime TimeLastAlert(Slider slider) {
			return (DateTime)typeof(Slider).GetField("timeLastAlert",BindingFlags.Instance|BindingFlags.NonPublic).GetValue(slider);
		}
	}
}
