/*
 * Drives FormStartup directly and checks the statics and the grid it fills. ShowStartup first
 * resets statics and sets the simulated modules. It then writes a config file into the program
 * folder and shows the form modally, with an answer callback that clicks its buttons or
 * double-clicks grid rows. Afterwards it deletes the files and clears the simulation. The tests
 * then read FormSetup, FormPumpFlow, FormCalibratePress, ChannelAssignments and the grid rows.
 * Rows are found by pixel position, through a reflected double-click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>The startup screen (config file, modules, channel grid, Start) and the channel edit opened from its grid.</summary>
	public class StartupTests {
		[Fact]
		public void ConfigFile_ReadIntoSettingsChannelsAndGrid() {
			// The arguments go in pairs, each swapping sample text for a changed one. They change
			// the site name, the pump and calibration settings, the graph maximum and the channel
			// colours. They also put an unknown model in place of the third module and give the
			// fourth module's line in another format.
			string config=ProgramHarness.SampleConfig("CompanyName=Sample Perfusion Lab","CompanyName=Test Lab","PumpShoeSize=17","PumpShoeSize=14",
				"PumpRpmMax=600","PumpRpmMax=300","ConcentratePercentCPA=75","ConcentratePercentCPA=50","PumpGainP=3","PumpGainP=5","PumpGainI=3","PumpGainI=7",
				"PressureCalibrate0=0","PressureCalibrate0=2","PressureCalibrate300=50","PressureCalibrate300=60","LegendPressureMax=200","LegendPressureMax=250",
				"Reservoir [DodgerBlue]","Reservoir","Body [Yellow]","Body [#102030]","Venous [LightSkyBlue]","Venous",
				"1, 3, NI 9203","1, 3, NI 9999","1, 4, NI 9263","cDAQ1, Mod4, 9263");
			//Mod2 declared as another model
			FormStartup formStartup=ShowStartup(config,"cDAQ1Mod1=NI 9211\ncDAQ1Mod2=NI 9203\ncDAQ1Mod4=NI 9263\n",form => ProgramHarness.Click(form,"butCancel"));
			Assert.Equal("Test Lab",FormStartup.CompanyNameTitle);
			// PumpShoeSize 14 reads as a shoe flow of .13, and the gains 5 and 7 read as .005 and
			// .007.
			Assert.Equal(.13,FormSetup.PumpShoeFlow);
			Assert.Equal(300,FormSetup.RpmMax);
			Assert.Equal(50,FormSetup.ConcPercCpa);
			Assert.Equal(.005,FormPumpFlow.Pval,9);
			Assert.Equal(.007,FormPumpFlow.Ival,9);
			Assert.Equal(2,FormCalibratePress.PressureCalibrate0);
			Assert.Equal(60,FormCalibratePress.PressureCalibrate300);
			// One LegendPressureMax sets both the pressure graph's axis and the test slider's
			// range.
			Assert.Equal(250,formStartup.CtrlGraphs.graphSlidePressure.LegendYMaximum);
			Assert.Equal(250,formStartup.CtrlGraphs.slideTestPressure.RangeMaximum);
			//the unknown model's line is skipped, the lines after it are read
			Assert.Equal(new[] {"Invalid Module Model: 9999"},ProgramHarness.ListMessages);
			List<ChannelAssignment> list=ChannelAssignments.ListChannelAssignments;
			// With the third module skipped, ten channels remain: four each on Mod1 and Mod2, and
			// two on Mod4.
			Assert.Equal("Mod1,Mod1,Mod1,Mod1,Mod2,Mod2,Mod2,Mod2,Mod4,Mod4",string.Join(",",list.Select(x => x.ModuleName)));
			Assert.Equal("Perfusate,Reservoir,Body,,Arterial,Venous,,,Arterial pump,Supply pump",Names(list));
			// A bracketed colour, either named or #hex, sets the channel colour. With the bracket
			// removed, Reservoir and Venous get Blue and Orange, and the unnamed channels get
			// Gainsboro.
			Assert.Equal(new[] {Color.Red,Color.Blue,ColorTranslator.FromHtml("#102030"),Color.Gainsboro,Color.Orange,Color.Orange,Color.Gainsboro},list.Take(7).Select(x => x.ChannelColor));
			Assert.Equal("Temperature,None,Pressure,Pump,Pump2",string.Join(",",new[] {list[0],list[1],list[4],list[8],list[9]}.Select(x => x.PidIndexKey)));
			Assert.Equal("cDAQ1Mod1/ai0 9211 Temperature",list[0].GetChannelName()+" "+list[0].ModuleModel+" "+list[0].ChannelType);
			Assert.Equal("cDAQ1Mod4/ao1 9263 PumpsOut",list[9].GetChannelName()+" "+list[9].ModuleModel+" "+list[9].ChannelType);
			// Mod2 is simulated as NI 9203 rather than its configured model, so its channels are
			// not present, while Mod1's and Mod4's are.
			Assert.Equal(new[] {true,false,true},new[] {list[0],list[4],list[8]}.Select(x => x.IsPresent));
			//a spacer row (Tag -1) before each module; the module columns on its first channel only
			ODGrid grid=ProgramHarness.Get<ODGrid>(formStartup,"gridMain");
			Assert.Equal(new object[] {-1,0,1,2,3,-1,4,5,6,7,-1,8,9},grid.Rows.Select(x => x.Tag));
			// Row 1 is list[0]; its colour cell holds a dash line drawn in the channel's colour.
			Assert.Equal("cDAQ1,Mod1,9211,Temperature,Y,ai0,Temperature,Temperature,————,Perfusate",string.Join(",",grid.Rows[1].Cells.Select(x => x.Text)));
			// Row 7 is list[5], Venous, which is not first on its module, so its module cells are
			// blank.
			Assert.Equal(",,,,,ai1,Pressure,,————,Venous",string.Join(",",grid.Rows[7].Cells.Select(x => x.Text)));
			Assert.Equal(Color.Red,grid.Rows[1].Cells[8].ColorText);
			formStartup.Dispose();
		}

		[Theory]
		[InlineData(new string[0],"Config file not found in \"")]
		[InlineData(new[] {"a config.txt","b config.txt"},"Multiple config files found.")]
		public void NoConfigFileOrSeveral_MessageAndProgramCloses(string[] arrayFileNames,string message) {
			// Statics left by earlier tests are reset before FormOR looks for config files.
			ProgramHarness.ResetStatics();
			ChannelAssignments.ListChannelsTemperature=null;
			FormOR formOR=new FormOR();
			try {
				foreach(string fileName in arrayFileNames) {
					ProgramHarness.WriteProgramFile(fileName,ProgramHarness.SampleConfig());
				}
				// Showing FormOR runs its Load, which finds either no config file or two and shows
				// one message, closed here.
				ProgramHarness.RunClosingMessages(() => formOR.Show());
			}
			finally {
				ProgramHarness.DeleteProgramFiles();
			}
			Assert.StartsWith(message,ProgramHarness.ListMessages.Single());
			Assert.True(formOR.IsDisposed || !formOR.Visible);
			// No output file name was set, so no data log was begun.
			Assert.Null(ProgramHarness.Get<string>(formOR,"_FileOutputName"));
		}

		[Fact]
		public void Start_DropsChannelsWithoutNameAndBuildsTypeLists() {
			// The added relay module names do0 Valve and leaves do1 with an empty name.
			FormStartup formStartup=ShowStartup(ProgramHarness.SampleConfig()+"\n1, 5, NI 9481, Relays, do0 [Valve], do1 []",null,form => ProgramHarness.Click(form,"butOK"));
			Assert.Equal(DialogResult.OK,formStartup.DialogResult);
			// Start drops the unnamed channels, leaving nine: three temperatures, two pressures,
			// CPA, two pumps and Valve.
			Assert.Equal(9,ChannelAssignments.ListChannelAssignments.Count);
			Assert.Equal("Perfusate,Reservoir,Body",Names(ChannelAssignments.ListChannelsTemperature));
			Assert.Equal("Arterial,Venous",Names(ChannelAssignments.ListChannelsPressure));
			Assert.Equal("CPA",Names(ChannelAssignments.ListChannelsConcentration));
			Assert.Equal("Arterial pump,Supply pump",Names(ChannelAssignments.ListChannelsPumps));
			Assert.Equal("Valve",Names(ChannelAssignments.ListChannelsRelays));
			formStartup.Dispose();
		}

		[Fact]
		public void DoubleClickRow_EditsNameAndColour_CancelAndSpacerRowChangeNothing() {
			int countEdits=0;
			// The first edit renames the channel to Vein in Lime and accepts; the second picks
			// Other in Red and cancels.
			Action<Form> answerEdit=form => {
				countEdits++;
				ComboBox comboColor=ProgramHarness.Get<ComboBox>(form,"comboColor");
				ProgramHarness.Get<TextBox>(form,"textDisplayedName").Text=countEdits==1 ? "Vein" : "Other";
				comboColor.SelectedIndex=comboColor.Items.IndexOf(countEdits==1 ? "Lime" : "Red");
				ProgramHarness.Click(form,countEdits==1 ? "butOK" : "butCancel");
			};
			FormStartup formStartup=ShowStartup(ProgramHarness.SampleConfig(),null,form => {
				DoubleClickRow(form,7,answerEdit);//Venous: edited
				DoubleClickRow(form,7,answerEdit);//cancelled
				DoubleClickRow(form,5,answerEdit);//the spacer above the pressure module
				ProgramHarness.Click(form,"butCancel");
			});
			// Only two edits ran, because the spacer row opened no dialog.
			Assert.Equal(2,countEdits);
			// Grid row 7 is channel 5, since spacer rows sit above Mod1 and Mod2; the accepted
			// edit reaches both the channel and its grid cells.
			ChannelAssignment channel=ChannelAssignments.ListChannelAssignments[5];
			Assert.Equal("Vein",channel.DisplayedName);
			Assert.Equal(Color.Lime,channel.ChannelColor);
			ODGridRow row=ProgramHarness.Get<ODGrid>(formStartup,"gridMain").Rows[7];
			Assert.Equal("Vein",row.Cells[9].Text);
			Assert.Equal(Color.Lime,row.Cells[8].ColorText);
			formStartup.Dispose();
		}

		///<summary>Shows the startup screen as FormOR_Load does, with these files in the program folder.</summary>
		private static FormStartup ShowStartup(string config,string simulation,Action<Form> answer,params string[] arrayFileNames) {
			// The simulation is set before the form is made and shown. finally removes the files
			// and the simulation even if showing fails. The form comes back undisposed so its grid
			// can still be read.
			ProgramHarness.ResetStatics();
			ProgramHarness.Simulate(simulation);
			FormStartup formStartup=new FormStartup();
			formStartup.CtrlGraphs=new CtrlGraphs();
			try {
				// A null config writes no config file.
				if(config!=null) {
					ProgramHarness.WriteProgramFile("perfusion config.txt",config);
				}
				foreach(string fileName in arrayFileNames) {
					ProgramHarness.WriteProgramFile(fileName,ProgramHarness.SampleConfig());
				}
				ProgramHarness.RunAnswering(answer,() => formStartup.ShowDialog());
			}
			finally {
				ProgramHarness.DeleteProgramFiles();
				ProgramHarness.Simulate(null);
			}
			return formStartup;
		}

		///<summary>A double-click on row r (under the 20 px title and 16 px headings). The dialog it opens goes to answer from a timer of its own: Mono doesn't tick a timer inside its own Tick.</summary>
		private static void DoubleClickRow(Form formStartup,int r,Action<Form> answer) {
			ODGrid grid=ProgramHarness.Get<ODGrid>(formStartup,"gridMain");
			// 36 is the 20 px title plus the 16 px headings. Each row is one font height plus 3,
			// and +2 lands inside the row. With a 13 px font and no scroll, row 7 is at y 150.
			int y=36+r*(grid.Font.Height+3)-grid.ScrollValue+2;
			// OnMouseDoubleClick is protected, so reflection is used to reach the grid's own
			// handler.
			MethodInfo method=typeof(Control).GetMethod("OnMouseDoubleClick",BindingFlags.NonPublic|BindingFlags.Instance);
			ProgramHarness.RunAnswering(answer,() => method.Invoke(grid,new object[] {new MouseEventArgs(MouseButtons.Left,2,10,y,0)}));
		}

		private static string Names(List<ChannelAssignment> list) {
			return string.Join(",",list.Select(x => x.DisplayedName));
		}
	}
}
