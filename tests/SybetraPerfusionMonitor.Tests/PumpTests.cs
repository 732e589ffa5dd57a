using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>The flow and concentration sliders driving the two pumps, through FormOR as the user moves them.</summary>
	public class PumpTests {
		private const string Simulation="cDAQ1Mod4=NI 9263\n";

		[Fact]
		public void Sliders_SetPumpSpeedsFlowsAndVolts_StopAndCloseSendZero() {
			using(ProgramHarness harness=new ProgramHarness(simulation:Simulation)) {
				SetSliders(harness,1,40);//600 RPM per 1.7 L/min; 40 of 75 %CPA goes to pump 2
				Assert.Equal(new[] {"164.71","188.24","0.467","0.533"},PumpTexts(harness));
				Assert.Equal("2.745 V",Volts(harness,"ao0"));//RpmMax is 10 V
				Assert.Equal("3.137 V",Volts(harness,"ao1"));
				ProgramHarness.Click(harness.FormOR,"butStop");
				Assert.Equal(new[] {"0.00","0.00","0.000","0.000"},PumpTexts(harness));
				Assert.Equal("0.000 V",Volts(harness,"ao0"));
				Assert.Equal("0.000 V",Volts(harness,"ao1"));
				SetSliders(harness,1,40);
				ProgramHarness.Click(harness.FormOR,"butClose");
				Assert.True(harness.FormOR.IsDisposed);
				Assert.Equal("0.000 V",Volts(harness,"ao0"));
				Assert.Equal("0.000 V",Volts(harness,"ao1"));
			}
		}

		///<summary>The larger share decides: its pump runs at RpmMax and the total shrinks; %CPA over ConcPercCpa (75) all goes to pump 2.</summary>
		[Theory]
		[InlineData(1.7,600,2,100,"0.00","600.00","0.000","1.700","0.000 V","10.000 V")]
		[InlineData(1.0,100,2,60,"25.00","100.00","0.250","1.000","2.500 V","10.000 V")]
		[InlineData(1.0,100,2,15,"100.00","25.00","1.000","0.250","10.000 V","2.500 V")]
		public void PumpOverRpmMax_ScaledDownToIt(double shoeFlow,double rpmMax,double flow,double conc,
			string rpm1,string rpm2,string flow1,string flow2,string volts1,string volts2)
		{
			using(ProgramHarness harness=new ProgramHarness(simulation:Simulation)) {
				FormSetup.PumpShoeFlow=shoeFlow;
				FormSetup.RpmMax=rpmMax;
				SetSliders(harness,flow,conc);
				Assert.Equal(new[] {rpm1,rpm2,flow1,flow2},PumpTexts(harness));
				Assert.Equal(volts1,Volts(harness,"ao0"));
				Assert.Equal(volts2,Volts(harness,"ao1"));
			}
		}

		///<summary>socat's pty stands in for the pump: Mono opens the port name as a path in the working folder (with stubs/ptyserial preloaded). The COM chassis is marked present through the DAQ check.</summary>
		[Fact]
		public void SerialPump_StartupSequenceAndSpeedCommandsReachPort() {
			string config=ProgramHarness.SampleConfig("1, 4, NI 9263,","COM3, 4, NI 9263,");
			ProcessStartInfo info=new ProcessStartInfo("socat","-u pty,raw,echo=0,link=COM3 -");//-u: from the pump port to the output only
			info.UseShellExecute=false;
			info.RedirectStandardOutput=true;
			info.WorkingDirectory=Environment.CurrentDirectory;
			StringBuilder received=new StringBuilder();
			using(Process socat=Process.Start(info)) {
				socat.OutputDataReceived+=(sender,e) => {
					lock(received) {
						received.Append(e.Data+"|");
					}
				};
				socat.BeginOutputReadLine();
				for(int i=0;i<50 && !File.Exists("COM3");i++) {
					Thread.Sleep(100);
				}
				using(ProgramHarness harness=new ProgramHarness(config,"COM3Mod4=NI 9263\n")) {
					SetSliders(harness,1,40);
					harness.Get<Slider>("sliderConc").ValueSlider=0;
					ProgramHarness.Call(harness.FormOR,"sliderFlow_SliderChangeCommitted",null,EventArgs.Empty);
				}
				//closing the program closes the port, and socat ends after it
				if(!socat.WaitForExit(2000)) {
					socat.Kill();
				}
				socat.WaitForExit();
			}
			string text=received.ToString().Replace("\r","");
			Assert.StartsWith("@1|1~1|0J|0L|1S000000|2S000000|1I|2I|",text);
			//1 L/min at 40 %CPA of 75: 164.71 and 188.24 RPM; then the supply pump stopped
			Assert.Contains("1S016470|1H|2S018823|2H|",text);
			Assert.Contains("1S035294|1H|2S000000|2I|",text);
		}

		///<summary>No pump on COM3 here: the port does not open, which is shown once, and the program runs on without sending.</summary>
		[Fact]
		public void SerialPumpMissing_MessageShown_ProgramRunsOn() {
			string config=ProgramHarness.SampleConfig("1, 4, NI 9263,","COM3, 4, NI 9263,");
			using(ProgramHarness harness=new ProgramHarness(config,"COM3Mod4=NI 9263\n")) {
				Assert.Single(ProgramHarness.ListMessages);
				SetSliders(harness,1,40);
				Assert.Equal(new[] {"164.71","188.24","0.467","0.533"},PumpTexts(harness));
			}
		}

		private static void SetSliders(ProgramHarness harness,double flow,double conc) {
			harness.Tick();
			harness.Get<Slider>("sliderFlow").ValueSlider=flow;
			harness.Get<Slider>("sliderConc").ValueSlider=conc;
			ProgramHarness.Call(harness.FormOR,"sliderFlow_SliderChangeCommitted",null,EventArgs.Empty);
		}

		private static string[] PumpTexts(ProgramHarness harness) {
			return new[] {"textRPM1","textRPM2","textFlow1","textFlow2"}.Select(x => harness.Get<TextBox>(x).Text).ToArray();
		}

		///<summary>The last volts the DAQmx stand-in printed for this output channel.</summary>
		private static string Volts(ProgramHarness harness,string channel) {
			string prefix="cDAQ1Mod4/"+channel+" ";
			string line=harness.Out.ToString().Split('\n').Last(x => x.StartsWith(prefix));
			return line.Substring(prefix.Length).Trim();
		}
	}
}
