using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>Monitoring and the data log through FormOR, with the sample config's modules simulated.</summary>
	public class ReadingsTests {
		private const string Simulation="cDAQ1Mod1=NI 9211\ncDAQ1Mod1/ai0=21.5\ncDAQ1Mod1/ai1=4\ncDAQ1Mod1/ai2=30\n"
			+"cDAQ1Mod2=NI 9237\ncDAQ1Mod2/ai0=0.0025\ncDAQ1Mod2/ai1=0.005\n";

		[Fact]
		public void Tick_ShowsAndGraphsReadings_FlowCommitLeavesPressureChannel1() {
			using(ProgramHarness harness=new ProgramHarness(simulation:Simulation)) {
				harness.Tick();
				//2.5 mV is 15 mmHg and 5 mV is 30 mmHg with the default calibration (0 and 50 mV)
				Assert.Equal("21.5",harness.Graphs.labelTemp.Text);
				Assert.Equal("4.0",harness.Graphs.labelTempVal1.Text);
				Assert.Equal("15.0",harness.Graphs.labelPressure.Text);
				Assert.Equal(30,harness.Graphs.graphSlidePressure.GetCurrentPlotVal("ai1"),6);
				ProgramHarness.Call(harness.FormOR,"sliderFlow_SliderChangeCommitted",null,EventArgs.Empty);
				Assert.Equal(15,harness.Graphs.graphSlidePressure.GetCurrentPlotVal("ai0"),6);
				Assert.Equal(30,harness.Graphs.graphSlidePressure.GetCurrentPlotVal("ai1"),6);
			}
		}

		///<summary>A module taken out (its line gone from the simulation file) fails the read: one message, the timer stops, and the released tasks, writer and log are not used again.</summary>
		[Fact]
		public void ReadError_StopsTimer_LaterStopAndFlowCommitDoNotThrow() {
			using(ProgramHarness harness=new ProgramHarness(simulation:Simulation+"cDAQ1Mod4=NI 9263\n")) {
				harness.Tick();
				ProgramHarness.Simulate(Simulation.Replace("cDAQ1Mod2=NI 9237\n","")+"cDAQ1Mod4=NI 9263\n");
				ProgramHarness.RunClosingMessages(() => harness.Tick());
				Assert.Single(ProgramHarness.ListMessages);
				Assert.False(harness.Get<System.Windows.Forms.Timer>("timer1").Enabled);
				ProgramHarness.Click(harness.FormOR,"butStop");
				ProgramHarness.Set(harness.FormOR,"_TimeLastSave",DateTime.Now.AddMinutes(-2));
				ProgramHarness.Call(harness.FormOR,"sliderFlow_SliderChangeCommitted",null,EventArgs.Empty);
			}
		}

		[Fact]
		public void SaveToFile_TemperatureWithoutSamples_KeepsColumnUnderHeader() {
			using(ProgramHarness harness=new ProgramHarness(simulation:Simulation)) {
				harness.Tick();//the first tick writes the first row at once
				harness.Tick();
				harness.Get<List<List<double>>>("_RecentPointsTemp")[1].Clear();
				ProgramHarness.Call(harness.FormOR,"SaveToFile");
				string[] lines=File.ReadAllLines(harness.Get<string>("_FileOutputName"));
				string[] arrayHeader=lines[0].Split(',');
				string[] arrayRow=lines[lines.Length-1].Split(',');
				Assert.Equal(arrayHeader.Length,arrayRow.Length);
				Assert.Equal("",arrayRow[Array.IndexOf(arrayHeader,"Reservoir")]);
				Assert.Equal("30.0",arrayRow[Array.IndexOf(arrayHeader,"Body")]);
				Assert.Equal("15.0",arrayRow[Array.IndexOf(arrayHeader,"Pressure")]);
			}
		}
	}
}
