/*
 * Runs the main monitoring window. After a startup dialog, it builds DAQmx tasks for temperature,
 * pressure and concentration inputs and for pump outputs, or opens a serial port for the pumps,
 * and then a timer polls the inputs. Each tick starts an asynchronous single-sample read. The
 * callbacks fill _DataInTemp and _DataInPress, and ShowDataInUI converts the pressure, updates
 * labels and short-window graphs, integrates volume, and calls PumpsMathUIAndSend to split the set
 * flow into two pump speeds and send them. About once a minute the collected samples are averaged
 * onto the long-term graphs and appended as a CSV row. InitializeChannels must run before the
 * timer starts, because the tick dereferences the tasks and readers it creates; Cleanup releases
 * them after a DAQ error or on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanroNo;
using NationalInstruments.DAQmx;
using System.IO;
using System.Linq;
using System.Threading;
using System.IO.Ports;
using System.Drawing.Printing;

namespace SybetraPerfusionMonitor
{
	public class FormOR:Form {
		#region Fields
		/// <summary>
		/// Start of the current one-minute averaging window. Shown sets it a minute in the past so
		/// the first processed sample writes a row, and each write advances it by exactly one
		/// minute.
		/// </summary>
		private DateTime _TimeLastSave;
		/// <summary>
		/// Opened in Shown with FileShare.Read, so the log can be read by other programs while it
		/// is being written.
		/// </summary>
		private FileStream _FileStream;
		/// <summary>
		/// Set to null by Cleanup; SaveToFile checks for null, so rows stop quietly once the log is
		/// closed.
		/// </summary>
		private StreamWriter _StreamWriter;
		/// <summary>
		/// Load stores only the data folder here; Shown replaces it with the full timestamped CSV
		/// path, which butSetup_Click passes to FormSetup.
		/// </summary>
		private string _FileOutputName;
		/// <summary>
		/// Stays MinValue until the startup dialog returns a time; drives the time box and, when
		/// its year is 1880 or later, the elapsed-time origin of every graph.
		/// </summary>
		private DateTime _DateTimePronouncement=DateTime.MinValue;
		/// <summary>
		/// One task holds the pressure voltage channels followed by the concentration current
		/// channels, so each read sample lists the pressure values first.
		/// </summary>
		private Task _TaskInputs;
		/// <summary>
		/// Thermocouples are kept in their own task so timer1_Tick can read them at most about once
		/// a second, independently of the faster pressure reads.
		/// </summary>
		private Task _TaskInputTemps;
		private AnalogMultiChannelReader _ReaderInputs;
		private AnalogMultiChannelReader _ReaderInputTemps;
		/// <summary>
		/// Both callbacks are created once in the constructor and reused for every
		/// BeginReadSingleSample call.
		/// </summary>
		private AsyncCallback _AsyncCallbackInputs;
		private AsyncCallback _AsyncCallbackInputTemps;
		private Task _TaskOutPumps;
		/// <summary>
		/// Created over _TaskOutPumps even when pumps are driven by the serial port; Cleanup sets
		/// it to null, and PumpsMathUIAndSend skips writing after that.
		/// </summary>
		private AnalogMultiChannelWriter _WriterOutPumps;
		private DateTime _DtStart;
		/// <summary>
		/// Defaults to MinValue, so the first tick always starts a temperature read.
		/// </summary>
		private DateTime _DateTimeLastTemperature;
		///<summary>Set when the startup screen is quit: Mono still raises Shown after Load closes the form.</summary>
		private bool _IsStartupCancelled;
		#endregion Fields

		#region Fields - resize/move
		/// <summary>
		/// True only between MouseDown and MouseUp on the corner grip; MouseMove ignores movement
		/// at any other time.
		/// </summary>
		private bool _IsMouseDownOnResizeBR=false;
		private Size _ResizeBROriginalSize;
		private Point _ResizeBROriginalMousePos;
		private bool _IsMouseDownOnPanelFormMove;
		/// <summary>
		/// Rebased after every move, because the mouse position arrives relative to the panel, and
		/// the panel travels with the form.
		/// </summary>
		private Point _FormMoveOriginalLoc;
		private Point _FormMoveOriginalMousePos;
		#endregion

		/// <summary>
		/// One list per temperature channel, at the same index as ListChannelsTemperature,
		/// collecting sensor samples since the last minute row; they are averaged and then replaced
		/// with empty lists.
		/// </summary>
		private List<List<double>> _RecentPointsTemp=new List<List<double>>();
		private List<List<double>> _RecentPointsPress=new List<List<double>>();
		/// <summary>
		/// Latest reading per temperature channel in degrees C; it stays empty until the first read
		/// completes, which ShowDataInUI shows as "- -".
		/// </summary>
		private List<double> _DataInTemp;
		/// <summary>
		/// Holds volts straight from the reader; ShowDataInUI overwrites channels 0 and 1 in place
		/// with mmHg.
		/// </summary>
		private List<double> _DataInPress;
		/// <summary>
		/// Raw channel-0 pressure in volts. The array is written in place and never replaced, so
		/// the reference handed to FormCalibratePress keeps reflecting new readings.
		/// </summary>
		private double[] _DataInVoltsForCalibration;

		/// <summary>
		/// Null or disposed means the diagram window is hidden; SetDiagramFlow and DrawFlow check
		/// both before touching it.
		/// </summary>
		private FormGraphicalEyeCandy formGraphicalEyeCandy;

		/// <summary>Volumes: set start time</summary>
		private DateTime _DtVolElapsedStart;
		/// <summary>Volume at the start of this time-frame.  Does not reflect ongoing events.</summary>
		private double _VolumeElapsed;
		/// <summary>Volumes: The last time the ontick method was called. Used for calculating how much has been displaced since last tick</summary>
		private DateTime _DtVolElapsedLastTick;

		/// <summary>
		/// Used instead of the DAQmx output task when the first pump's chassis name starts with
		/// "COM"; it is null or closed when the port failed to open or after Cleanup.
		/// </summary>
		private SerialPort _SerialPort;

		/// <summary>
		/// Ticks every 180 ms, but it is only enabled at the end of Shown, after the channels
		/// exist.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private LanroNo.Button butSetup;
		private LanroNo.Button butStop;
		private LanroNo.Slider sliderFlow;
		private LanroNo.Slider sliderConc;
		private System.Windows.Forms.Panel panelResizeBR;
		private System.Windows.Forms.Panel panelFormMove;
		private LanroNo.Button butMinimize;
		private LanroNo.Button butMaximize;
		private LanroNo.Button butClose;
		private System.Windows.Forms.Label labelPerfMon;
		private System.Windows.Forms.Label labelCompany;
		private LanroNo.CtrlTimeBox ctrlTimeBox;
		private LanroNo.Button butAutoFlow;
		private LanroNo.Button butAutoConc;
		private LanroNo.Button butSetupFlow;
		/// <summary>
		/// Holds a short-window graph per quantity, fed every sample and trimmed to a few minutes,
		/// and a long-term graph per quantity that receives minute averages.
		/// </summary>
		private CtrlGraphs gph;
		private LanroNo.CtrlGroupBox ctrlGroupBox6;
		private System.Windows.Forms.Label labelPump0;
		private System.Windows.Forms.TextBox textRPM2;
		private System.Windows.Forms.TextBox textRPM1;
		private System.Windows.Forms.Label labelPump1;
		private LanroNo.Button butSetupConc;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textFlow2;
		private System.Windows.Forms.TextBox textFlow1;
		private System.Windows.Forms.Label label3;
		private LanroNo.Button butSetupPressure;
		private LanroNo.Button butCalibratePress;
		private LanroNo.CtrlGroupBox ctrlGroupBoxVol;
		private LanroNo.Button butVolReset;
		private System.Windows.Forms.TextBox textVolMinutes;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox textVolAccum;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox textVolPrevious;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// Builds the designer controls and the two read callbacks; the per-channel lists stay
		/// empty until InitializeChannels adds one per channel.
		/// </summary>
		public FormOR() {
			InitializeComponent();
			_AsyncCallbackInputs=new AsyncCallback(AsyncCallbackInputs_Worker);
			_AsyncCallbackInputTemps=new AsyncCallback(AsyncCallbackInputTemps_Worker);
			_DataInTemp=new List<double>();
			_DataInPress=new List<double>();
			_DataInVoltsForCalibration=new double[1];
			_RecentPointsTemp=new List<List<double>>();
			_RecentPointsPress=new List<List<double>>();
		}

		/// <summary>
		/// The startup dialog gets the graphs control before it is shown; if it is not accepted,
		/// the flag lets Shown skip all hardware and file setup.
		/// </summary>
		private void FormOR_Load(object sender,EventArgs e) {
			FormStartup formStartup=new FormStartup();
			formStartup.CtrlGraphs=gph;
			formStartup.ShowDialog();
			if(formStartup.DialogResult!=DialogResult.OK) {
				_IsStartupCancelled=true;
				Close();
				return;
			}
			//The four sliders need to be set the first time, based on what's defined on the graph.
			sliderFlow.RangeMaximum=gph.graphSlideFlow.LegendYMaximum;
			sliderFlow.RangeMinimum=gph.graphSlideFlow.LegendYMinimum;
			sliderFlow.MajorTickInterval=gph.graphSlideFlow.LegendYMajorTick;
			sliderFlow.MinorTickInterval=gph.graphSlideFlow.LegendYMinorTick;

			// Only the simulation setting decides whether the test pressure slider is shown; the
			// same slider later feeds simulated pressure.
			gph.slideTestPressure.Visible=FormSetup.ShowSimulationSliders;

			//Header oriented to selected company:
			labelCompany.Text=FormStartup.CompanyNameTitle;
			// When the startup title matches this one name, the header uses a wider image, and
			// both labels shift right by the width difference from the default logo so they stay
			// clear of it.
			if(FormStartup.CompanyNameTitle.ToLower()=="qualedor") {
				panelFormMove.Size=Properties.Resources.Qualedor.Size;
				panelFormMove.BackgroundImage=Properties.Resources.Qualedor;
				int xOffs=Properties.Resources.Qualedor.Size.Width-Properties.Resources.Logo61h.Width;
				labelCompany.Left+=xOffs;
				labelPerfMon.Left+=xOffs;
			}
			_DateTimePronouncement=formStartup.DateTimePronouncement;
			// The form has no border, so it is sized by hand to the primary screen's working area
			// instead of being maximized.
			Rectangle screenBounds=Screen.PrimaryScreen.WorkingArea;
			Location=new Point(screenBounds.Location.X,screenBounds.Location.Y);
			Width=screenBounds.Width;
			Height=screenBounds.Height;

			// A fresh controller is created for the flow automation; the AUTO and SETUP flow
			// buttons configure it through FormPumpFlow's static members.
			FormPumpFlow.PidFlow=new Pid();
			// Each plot is keyed by the channel's Channel string, the same key ShowDataInUI and
			// the minute averaging pass use with AddPoint.
			for(int i=ChannelAssignments.ListChannelsTemperature.Count-1;i>=0;i--) {
				gph.graphSlideTemp.AddPlot(
								ChannelAssignments.ListChannelsTemperature[i].Channel,ChannelAssignments.ListChannelsTemperature[i].ChannelColor);
				gph.graphTemp.AddPlot(
								ChannelAssignments.ListChannelsTemperature[i].Channel,ChannelAssignments.ListChannelsTemperature[i].ChannelColor);
			}
			for(int i=ChannelAssignments.ListChannelsPressure.Count-1;i>=0;i--) {
				gph.graphSlidePressure.AddPlot(
								ChannelAssignments.ListChannelsPressure[i].Channel,ChannelAssignments.ListChannelsPressure[i].ChannelColor);
				gph.graphPressure.AddPlot(
								ChannelAssignments.ListChannelsPressure[i].Channel,ChannelAssignments.ListChannelsPressure[i].ChannelColor);
			}
			// Fixed keys "flow", "ramp" and "arterial" must match the names used by ShowDataInUI,
			// ShowRamp and the trimming calls.
			gph.graphSlideFlow.AddPlot("flow",Color.Lime);
			gph.graphFlow.AddPlot("flow",Color.Lime);
			gph.graphSlideConc.AddPlot("ramp",Color.FromArgb(150,150,70));
			gph.graphConc.AddPlot("ramp",Color.FromArgb(150,150,70));
			gph.graphSlideConc.AddPlot("arterial",Color.Magenta);
			gph.graphConc.AddPlot("arterial",Color.Magenta);
			gph.graphSlideConc.PlotToUseForSpan=1;
			gph.graphConc.PlotToUseForSpan=1;

			// Value labels start at zero formatted with their graph's decimal places; for example,
			// 2 places gives "f2" and "0.00".
			gph.labelTemp.Text=(0).ToString("f"+gph.graphSlideTemp.DecimalPlaces.ToString());
			gph.labelPressure.Text=(0).ToString("f"+gph.graphSlidePressure.DecimalPlaces.ToString());
			gph.labelFlow.Text=(0).ToString("f"+gph.graphSlideFlow.DecimalPlaces.ToString());
			gph.labelConc.Text=(0).ToString("f"+gph.graphSlideConc.DecimalPlaces.ToString());

			// Only the folder is known here; Shown adds the timestamped file name.
			_FileOutputName=Application.StartupPath+@"\data\";
			DiagramAnimations.LoadFromFiles();	
		}


		private void FormOR_Shown(object sender,EventArgs e) {
			// Mono still raises Shown after a cancelled Load, so nothing below may run without the
			// channel setup from Load.
			if(_IsStartupCancelled) {
				return;
			}
			this.Cursor=Cursors.WaitCursor;
			// Clears every graph, so a session starts with no leftover points.
			gph.graphSlideTemp.ClearPoints();
			gph.graphSlidePressure.ClearPoints();
			gph.graphSlideFlow.ClearPoints();
			gph.graphSlideConc.ClearPoints();
			gph.graphTemp.ClearPoints();
			gph.graphPressure.ClearPoints();
			gph.graphFlow.ClearPoints();
			gph.graphConc.ClearPoints();
			// The format gives date, an underscore, a literal t from the escaped character, then
			// HH.mm.ss; dots are used because colons are not allowed in Windows file names.
			string dateTime=DateTime.Now.ToString(@"yyyy-MM-dd_\tHH.mm.ss");
			_FileOutputName=Application.StartupPath+@"\data\"+dateTime+".csv";
			//create file
			if(!Directory.Exists(Application.StartupPath+@"\data\")) {
				Directory.CreateDirectory(Application.StartupPath+@"\data\");
			}
			// OpenOrCreate starts writing at the beginning of an existing file of the same name;
			// the seconds in the name keep names distinct between runs.
			_FileStream=File.Open(_FileOutputName,FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.Read);
			_StreamWriter=new StreamWriter(_FileStream);
			// AutoFlush pushes each row to the file as soon as it is written.
			_StreamWriter.AutoFlush=true;
			//write header
			string headerToWrite="Date,TimeOfDay,DateTime,";
			for(int i=0;i<ChannelAssignments.ListChannelsTemperature.Count;i++) {
				headerToWrite+=ChannelAssignments.ListChannelsTemperature[i].DisplayedName+",";
			}
			headerToWrite+="Pressure,PressureBackup,FlowTotal,FlowCarrier,FlowCPA,%CPA";
			if(FormStartup.ShowElapsedFlow) {
				headerToWrite+=",FlowElapsed";
			}
			_StreamWriter.WriteLine(headerToWrite);
			// One minute in the past makes the very first processed sample pass the minute gate in
			// ShowDataInUI and write a row.
			_TimeLastSave=DateTime.Now.AddMinutes(-1);
			// Both volume timestamps start now, so the first volume step covers only the time
			// until the first sample.
			_DtVolElapsedStart=DateTime.Now;
			_DtVolElapsedLastTick=DateTime.Now;
			ctrlGroupBoxVol.Visible=FormStartup.ShowElapsedFlow;
			// Must precede enabling the timer, because timer1_Tick reads the channel counts of the
			// tasks created here.
			InitializeChannels();
			timer1.Enabled=true;
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Passes the current file name and pronouncement time to the setup dialog; nothing is
		/// applied unless the dialog returns OK.
		/// </summary>
		private void butSetup_Click(object sender,EventArgs e) {
			FormSetup formSetup=new FormSetup();
			formSetup.FileOutputName=_FileOutputName;
			formSetup.DateTimePronouncement=_DateTimePronouncement;
			bool showGraphicalEyeCandyOld=true;
			// A closed diagram window counts as hidden, so the dialog's checkbox starts unticked.
			if(formGraphicalEyeCandy==null || formGraphicalEyeCandy.IsDisposed) {
				showGraphicalEyeCandyOld=false;
			}
			formSetup.ShowGraphicalEyeCandy=showGraphicalEyeCandyOld;
			formSetup.ShowDialog();
			if(formSetup.DialogResult!=DialogResult.OK) {
				return;
			}
			// The window is only opened or closed when the setting changed; a new window goes to
			// the working area of the second screen when one exists.
			if(showGraphicalEyeCandyOld!=formSetup.ShowGraphicalEyeCandy) {
				if(!formSetup.ShowGraphicalEyeCandy) {
					this.formGraphicalEyeCandy.Close();
				}
				else{
					this.formGraphicalEyeCandy=new FormGraphicalEyeCandy();
					if(Screen.AllScreens.Length>1) {
						this.formGraphicalEyeCandy.Bounds=Screen.AllScreens[1].WorkingArea;
					}
					this.formGraphicalEyeCandy.Show();
				}
			}
			//Check DateTimePronouncement
			if(formSetup.DateTimePronouncement!=_DateTimePronouncement) {
				_DateTimePronouncement=formSetup.DateTimePronouncement;
				if(_DateTimePronouncement.Year<1880) {
					gph.graphSlideTemp.LegendXElapsedOrigin=DateTime.MinValue;
					gph.graphSlidePressure.LegendXElapsedOrigin=DateTime.MinValue;
					gph.graphSlideFlow.LegendXElapsedOrigin=DateTime.MinValue;
					gph.graphSlideConc.LegendXElapsedOrigin=DateTime.MinValue;
					gph.graphTemp.LegendXElapsedOrigin=DateTime.MinValue;
					gph.graphPressure.LegendXElapsedOrigin=DateTime.MinValue;
					gph.graphFlow.LegendXElapsedOrigin=DateTime.MinValue;
					gph.graphConc.LegendXElapsedOrigin=DateTime.MinValue;
				}
				else{
					gph.graphSlideTemp.LegendXElapsedOrigin=_DateTimePronouncement;
					gph.graphSlidePressure.LegendXElapsedOrigin=_DateTimePronouncement;
					gph.graphSlideFlow.LegendXElapsedOrigin=_DateTimePronouncement;
					gph.graphSlideConc.LegendXElapsedOrigin=_DateTimePronouncement;
					gph.graphTemp.LegendXElapsedOrigin=_DateTimePronouncement;
					gph.graphPressure.LegendXElapsedOrigin=_DateTimePronouncement;
					gph.graphFlow.LegendXElapsedOrigin=_DateTimePronouncement;
					gph.graphConc.LegendXElapsedOrigin=_DateTimePronouncement;
				}
			}
			// Read from the static setting after the dialog, so a change made in setup takes
			// effect at once.
			if(FormSetup.ShowSimulationSliders) {
				gph.slideTestPressure.Visible=true;
			}
			else{
				gph.slideTestPressure.Visible=false;
			}
		}

		///<Summary>Also see FormOR_Shown()</Summary>
		private void InitializeChannels() {
			// Creates the three tasks, adds a channel for each assigned input or output whose
			// module is present, and fills the legend rows. It must run only once, because the
			// recent-point lists are appended to, not reset.
			_TaskInputs=new Task();
			_TaskInputTemps=new Task();
			_TaskOutPumps=new Task();
			// Clears all eight temperature legend slots; only slots with an assigned channel are
			// refilled below, and a channel beyond index 7 gets no legend row.
			gph.labelTemp0.Text="";gph.labelTemp1.Text="";gph.labelTemp2.Text="";gph.labelTemp3.Text="";
			gph.labelTemp4.Text="";gph.labelTemp5.Text="";gph.labelTemp6.Text="";gph.labelTemp7.Text="";
			gph.labelTempVal1.Text="";gph.labelTempVal2.Text="";gph.labelTempVal3.Text="";gph.labelTempVal4.Text="";
			gph.labelTempVal5.Text="";gph.labelTempVal6.Text="";gph.labelTempVal7.Text="";
			gph.panelTemp0.BackColor=gph.BackColor;
			gph.panelTemp1.BackColor=gph.BackColor;
			gph.panelTemp2.BackColor=gph.BackColor;
			gph.panelTemp3.BackColor=gph.BackColor;
			gph.panelTemp4.BackColor=gph.BackColor;
			gph.panelTemp5.BackColor=gph.BackColor;
			gph.panelTemp6.BackColor=gph.BackColor;
			gph.panelTemp7.BackColor=gph.BackColor;
			for(int i = 0;i < ChannelAssignments.ListChannelsTemperature.Count;i++) {
				// A recent-point list is added even when the module is absent, so list indexes
				// always match channel indexes.
				_RecentPointsTemp.Add(new List<double>());
				if(ChannelAssignments.IsModulePresent(EnumChannelTypes.Temperature)) {
					// Type T thermocouple channels with a range of -200 to 40, in degrees C.
					AIChannel aIChannel=_TaskInputTemps.AIChannels.CreateThermocoupleChannel(
						ChannelAssignments.ListChannelsTemperature[i].GetChannelName(),"",-200,40,AIThermocoupleType.T,AITemperatureUnits.DegreesC);
					if(ChannelAssignments.ListChannelsTemperature[i].ModuleModel=="9213") {
						aIChannel.AdcTimingMode=AIAdcTimingMode.HighSpeed;
					}
				}
				// Channel 0 also colours the header, value and unit labels, because the large
				// readout shows channel 0.
				switch(i) {
					case 0:
						gph.labelTempHeader.ForeColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						gph.labelTemp.ForeColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						gph.labelTempUnits.ForeColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						gph.labelTemp0.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp0.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
					case 1:
						gph.labelTemp1.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp1.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
					case 2:
						gph.labelTemp2.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp2.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
					case 3:
						gph.labelTemp3.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp3.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
					case 4:
						gph.labelTemp4.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp4.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
					case 5:
						gph.labelTemp5.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp5.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
					case 6:
						gph.labelTemp6.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp6.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
					case 7:
						gph.labelTemp7.Text=ChannelAssignments.ListChannelsTemperature[i].DisplayedName;
						gph.panelTemp7.BackColor=ChannelAssignments.ListChannelsTemperature[i].ChannelColor;
						break;
				}
			}
			// The pressure legend has four slots, refilled for assigned channels by the switch
			// below.
			gph.labelPress0.Text="";gph.labelPress1.Text="";gph.labelPress2.Text="";gph.labelPress3.Text="";
			gph.panelPress0.BackColor=gph.BackColor;
			gph.panelPress1.BackColor=gph.BackColor;
			gph.panelPress2.BackColor=gph.BackColor;
			gph.panelPress3.BackColor=gph.BackColor;
			for(int i = 0;i < ChannelAssignments.ListChannelsPressure.Count;i++) {
				_RecentPointsPress.Add(new List<double>());
				if(ChannelAssignments.IsModulePresent(EnumChannelTypes.Pressure)) {
					// Pressure channels are added before the concentration channels, so
					// AsyncCallbackInputs_Worker finds them at the start of the sample.
					_TaskInputs.AIChannels.CreateVoltageChannel(
						ChannelAssignments.ListChannelsPressure[i].GetChannelName(),"",(AITerminalConfiguration)(-1),-0.1,0.1,AIVoltageUnits.Volts);
				}
				switch(i) {
					case 0:
						gph.labelPressureHeader.ForeColor=ChannelAssignments.ListChannelsPressure[i].ChannelColor;
						gph.labelPressure.ForeColor=ChannelAssignments.ListChannelsPressure[i].ChannelColor;
						gph.labelPressureUnits.ForeColor=ChannelAssignments.ListChannelsPressure[i].ChannelColor;
						gph.labelPress0.Text=ChannelAssignments.ListChannelsPressure[i].DisplayedName;
						gph.panelPress0.BackColor=ChannelAssignments.ListChannelsPressure[i].ChannelColor;
						break;
					case 1:
						gph.labelPress1.Text=ChannelAssignments.ListChannelsPressure[i].DisplayedName;
						gph.panelPress1.BackColor=ChannelAssignments.ListChannelsPressure[i].ChannelColor;
						break;
					case 2:
						gph.labelPress2.Text=ChannelAssignments.ListChannelsPressure[i].DisplayedName;
						gph.panelPress2.BackColor=ChannelAssignments.ListChannelsPressure[i].ChannelColor;
						break;
					case 3:
						gph.labelPress3.Text=ChannelAssignments.ListChannelsPressure[i].DisplayedName;
						gph.panelPress3.BackColor=ChannelAssignments.ListChannelsPressure[i].ChannelColor;
						break;
				}
			}
			for(int i=0;i<ChannelAssignments.ListChannelsPumps.Count;i++) {
				if(ChannelAssignments.IsModulePresent(EnumChannelTypes.PumpsOut)){
					// The test looks at pump 0's chassis on every pass, so either all pumps share
					// one serial port, opened once when i is 0, or all use analog outputs.
					if(ChannelAssignments.ListChannelsPumps[0].ChassisName.StartsWith("COM")){
						if(i==0) {
							// CRLF line endings are appended to every command sent with WriteLine.
							_SerialPort=new SerialPort(ChannelAssignments.ListChannelsPumps[i].ChassisName);
							_SerialPort.NewLine="\r\n";
							try {
								// If the open fails, only a message is shown and the startup
								// sequence is skipped; the pumps get no commands.
								_SerialPort.Open();
								_SerialPort.WriteLine("@1");
								_SerialPort.WriteLine("1~1");
								_SerialPort.WriteLine("0J");
								_SerialPort.WriteLine("0L");
								// Both speeds are set to six zero digits, in the same digit form
								// that PumpsMathUIAndSend later sends.
								_SerialPort.WriteLine("1S000000");
								_SerialPort.WriteLine("2S000000");
								_SerialPort.WriteLine("1I");
								_SerialPort.WriteLine("2I");
							}
							catch(Exception ex) {
								MessageBox.Show(ex.Message);
							}
						}
					}
					else{
						// Analog outputs of 0 to 10 V, created in list order, which is the order
						// PumpsMathUIAndSend fills its sample array.
						_TaskOutPumps.AOChannels.CreateVoltageChannel(ChannelAssignments.ListChannelsPumps[i].GetChannelName(),"",0,10,AOVoltageUnits.Volts);
					}
				}
				// Only the first two pumps have labels on the form.
				switch(i) {
					case 0:
						labelPump0.Text=ChannelAssignments.ListChannelsPumps[i].DisplayedName;
						labelPump0.ForeColor=ChannelAssignments.ListChannelsPumps[i].ChannelColor;
						break;
					case 1:
						labelPump1.Text=ChannelAssignments.ListChannelsPumps[i].DisplayedName;
						labelPump1.ForeColor=ChannelAssignments.ListChannelsPumps[i].ChannelColor;
						break;
				}
			}
			for(int i = 0;i < ChannelAssignments.ListChannelsConcentration.Count;i++) {
				if(ChannelAssignments.IsModulePresent(EnumChannelTypes.Concentration)) {
					// Current channels of 4 to 20 mA with RSE wiring, appended after the pressure
					// channels in the same task.
					_TaskInputs.AIChannels.CreateCurrentChannel(ChannelAssignments.ListChannelsConcentration[i].GetChannelName(),"",
						AITerminalConfiguration.Rse,0.004,0.020,AICurrentUnits.Amps);
				}
			}
			// Verify is skipped for an empty task; the tick never reads a task without channels.
			if(_TaskInputs.AIChannels.Count>0) {//if there is at least one channel in this task
				_TaskInputs.Control(TaskAction.Verify);
			}
			if(_TaskInputTemps.AIChannels.Count>0) {//if there is at least one channel in this task
				_TaskInputTemps.Control(TaskAction.Verify);
			}
			// Readers are created even over empty tasks. SynchronizeCallbacks makes DAQmx invoke
			// the read callbacks through the UI synchronization context, so the callbacks can
			// update controls and stop the timer directly.
			_ReaderInputs=new AnalogMultiChannelReader(_TaskInputs.Stream);
			_ReaderInputs.SynchronizeCallbacks=true;
			_ReaderInputTemps=new AnalogMultiChannelReader(_TaskInputTemps.Stream);
			_ReaderInputTemps.SynchronizeCallbacks=true;
			_WriterOutPumps=new AnalogMultiChannelWriter(_TaskOutPumps.Stream);
			_WriterOutPumps.SynchronizeCallbacks=true;
		}

		private void timer1_Tick(object sender,EventArgs e) {
			ctrlTimeBox.SetDateTimeNow();
			ctrlTimeBox.SetTimePP(_DateTimePronouncement);
			// With the 180 ms interval, the one-second gate opens about every sixth tick: a read
			// started at 0 ms allows the next at the 1080 ms tick.
			if(_DateTimeLastTemperature.AddSeconds(1)<DateTime.Now) {
				_DateTimeLastTemperature=DateTime.Now;
				// Without thermocouple channels, each assigned channel gets a reading of 0, so the
				// display still has one value per channel.
				if(_TaskInputTemps.AIChannels.Count==0) {
					_DataInTemp=new List<double>();
					for(int i=0;i<ChannelAssignments.ListChannelsTemperature.Count;i++) {
						_DataInTemp.Add(0);
					}
				}
				else{
					_ReaderInputTemps.BeginReadSingleSample(_AsyncCallbackInputTemps,_TaskInputTemps);
				}
			}
			// Without input channels, the pressure comes from the test slider. Its mmHg is
			// converted to mV and divided by 1000 into volts, so ShowDataInUI's volts-to-mmHg
			// conversion turns it back into the slider value. The UI is updated at once instead of
			// in a callback.
			if(_TaskInputs.AIChannels.Count==0) {
				_DataInPress=new List<double>();
				for(int i=0;i<ChannelAssignments.ListChannelsPressure.Count;i++) {
					if(i==0) {
						_DataInPress.Add(FormCalibratePress.ConvertMmhgToMv(gph.slideTestPressure.ValueSlider)/1000);
					}
					else{
						_DataInPress.Add(0);
					}
				}
				ShowDataInUI(false);
			}
			else{
				// The task is passed as the async state, so the callback can tell whether its
				// result still belongs to the current task.
				_ReaderInputs.BeginReadSingleSample(_AsyncCallbackInputs,_TaskInputs);
			}
		}

		private void AsyncCallbackInputTemps_Worker(IAsyncResult ar) {
			// A result arriving after Cleanup has set the task to null, or from a different task,
			// is ignored.
			if(_TaskInputTemps==null || _TaskInputTemps!=ar.AsyncState) {
				return;
			}
			try {
				// Values come in channel creation order, matching ListChannelsTemperature.
				double[] values=_ReaderInputTemps.EndReadSingleSample(ar);
				_DataInTemp=new List<double>();
				// Temperatures are not redrawn here; they appear when the next pressure read calls
				// ShowDataInUI.
				if(ChannelAssignments.IsModulePresent(EnumChannelTypes.Temperature)) {
					for(int i=0;i<ChannelAssignments.ListChannelsTemperature.Count;i++) {
						_DataInTemp.Add(values[i]);
					}
				}
				else {
					for(int i = 0;i < ChannelAssignments.ListChannelsTemperature.Count;i++) {
						// Without the module, -100 is stored for each channel.
						_DataInTemp.Add(-100);
					}
				}
				//We've recorded all the channels, we can plot them outside the thread.
			}
			catch(DaqException ex) {
				// Any DAQ error stops the timer, before the message box lets further ticks run, and
				// closes the log file, the tasks and the serial port.
				timer1.Stop();
				MessageBox.Show(ex.Message);
				Cleanup(true);
			}
		}

		private void AsyncCallbackInputs_Worker(IAsyncResult ar) {
			// Same staleness check as for temperatures: late results from a released task are
			// dropped.
			if(_TaskInputs==null || _TaskInputs!=ar.AsyncState) {
				return;
			}
			try {
				double[] values=_ReaderInputs.EndReadSingleSample(ar);
				// Pressure values occupy the first positions of the sample because their channels
				// were created first.
				int offset=0;
				_DataInPress=new List<double>();
				if(ChannelAssignments.IsModulePresent(EnumChannelTypes.Pressure)) {
					for(int i=0;i<ChannelAssignments.ListChannelsPressure.Count;i++) {
						// With simulation sliders enabled, channel 0 is taken from the test slider
						// even when hardware is present, converted to volts as in timer1_Tick.
						if(i==0 && FormSetup.ShowSimulationSliders) {
							_DataInPress.Add(FormCalibratePress.ConvertMmhgToMv(gph.slideTestPressure.ValueSlider)/1000);
						}
						else {
							_DataInPress.Add(values[offset+i]);
						}
					}
					// After this, offset points at the first concentration value, which follows
					// the pressure values in the sample.
					offset+=ChannelAssignments.ListChannelsPressure.Count;
				}
				else {
					for(int i = 0;i < ChannelAssignments.ListChannelsPressure.Count;i++) {
						if(i==0) {
							_DataInPress.Add(FormCalibratePress.ConvertMmhgToMv(gph.slideTestPressure.ValueSlider)/1000);
						}
						else {
							_DataInPress.Add(0);
						}
					}
				}
				// False marks sensor data, so ShowDataInUI converts it and records it for the
				// minute averages.
				ShowDataInUI(false);
			}
			catch(DaqException ex) {
				timer1.Stop();
				MessageBox.Show(ex.Message);
				Cleanup(true);
			}
		}

		private void ShowDataInUI(bool isManual) {
			// One timestamp is shared by every point added in this pass, so all graphs line up.
			DateTime now=DateTime.Now;
			if(_DataInPress.Count>0) {
				if(!isManual) {
					// The raw volts are kept before conversion, for the calibration dialog.
					_DataInVoltsForCalibration[0]=_DataInPress[0];
					// Volts times 1000 gives mV for the conversion; for example, 0.012 V is passed
					// on as 12 mV, and the result replaces the list entry as mmHg.
					_DataInPress[0]=FormCalibratePress.ConvertMvToMmhg(_DataInPress[0]*1000);
					_RecentPointsPress[0].Add(_DataInPress[0]);
				}
			}
			if(_DataInPress.Count>1) {
				// As for channel 0, only a sensor reading is converted: a manual call reuses the
				// list that already holds mmHg.
				if(!isManual) {
					_DataInPress[1]=FormCalibratePress.ConvertMvToMmhg(_DataInPress[1]*1000);
					_RecentPointsPress[1].Add(_DataInPress[1]);
				}
			}
			string decStringTemp="f"+gph.graphSlideTemp.DecimalPlaces.ToString();
			// An empty list means no temperature read has finished yet.
			if(_DataInTemp.Count==0) {
				gph.labelTemp.Text="- -";
			}
			else{
				gph.labelTemp.Text=_DataInTemp[0].ToString(decStringTemp);
			}
			// Every channel gets a slide-graph point, but a manual call, made after a slider
			// commit, redraws the last values without adding them to the minute averages.
			for(int i=0;i<ChannelAssignments.ListChannelsTemperature.Count;i++) {
				if(_DataInTemp.Count==0) {
					continue;
				}
				switch(i) {
					case 1:
						gph.labelTempVal1.Text=_DataInTemp[1].ToString(decStringTemp);
						break;
					case 2:
						gph.labelTempVal2.Text=_DataInTemp[2].ToString(decStringTemp);
						break;
					case 3:
						gph.labelTempVal3.Text=_DataInTemp[3].ToString(decStringTemp);
						break;
					case 4:
						gph.labelTempVal4.Text=_DataInTemp[4].ToString(decStringTemp);
						break;
					case 5:
						gph.labelTempVal5.Text=_DataInTemp[5].ToString(decStringTemp);
						break;
					case 6:
						gph.labelTempVal6.Text=_DataInTemp[6].ToString(decStringTemp);
						break;
					case 7:
						gph.labelTempVal7.Text=_DataInTemp[7].ToString(decStringTemp);
						break;
				}
				gph.graphSlideTemp.AddPoint(ChannelAssignments.ListChannelsTemperature[i].Channel,new GraphPoint(now,_DataInTemp[i]));
				if(!isManual) {
					_RecentPointsTemp[i].Add(_DataInTemp[i]);
				}
			}
			if(_DataInPress.Count==0) {
				gph.labelPressure.Text="- -";
			}
			else{
				gph.labelPressure.Text=_DataInPress[0].ToString("f"+gph.graphSlidePressure.DecimalPlaces.ToString());
			}
			// Each pressure channel is plotted under its Channel key.
			for(int i=0;i<ChannelAssignments.ListChannelsPressure.Count;i++) {
				gph.graphSlidePressure.AddPoint(ChannelAssignments.ListChannelsPressure[i].Channel,new GraphPoint(now,_DataInPress[i]));
			}
			// The plotted flow is the slider setting, not a measurement.
			gph.graphSlideFlow.AddPoint("flow",new GraphPoint(now,GetFlow()));
			gph.labelFlow.Text=GetFlow().ToString("f"+gph.graphSlideFlow.DecimalPlaces.ToString());
			SetDiagramFlow();
			// The ramp target and the actual concentration setting are plotted side by side on the
			// concentration graph.
			double baseline=GetRampVal(now);
			gph.graphSlideConc.AddPoint("ramp",new GraphPoint(now,baseline));
			gph.graphSlideConc.AddPoint("arterial",new GraphPoint(now,sliderConc.ValueSlider));
			gph.labelConc.Text=sliderConc.ValueSlider.ToString("f"+gph.graphSlideConc.DecimalPlaces.ToString());
			// The elapsed time since the last volume reset is shown as h:mm:ss; for example, 75
			// seconds shows as 0:01:15.
			TimeSpan volTimeSpan=now-_DtVolElapsedStart;
			textVolMinutes.Text=volTimeSpan.ToString(@"h\:mm\:ss");
			TimeSpan volTimeSpanTemp=now-_DtVolElapsedLastTick;
			// Flow in L/min becomes mL/s by dividing by 60 and multiplying by 1000; for example,
			// 1.2 L/min gives 20 mL/s, and a 0.18 s gap adds 3.6 mL.
			double mLPerSec=sliderFlow.ValueSlider/60.0*1000.0;//convert to mL
			double mLStep=mLPerSec*volTimeSpanTemp.TotalSeconds;
			_VolumeElapsed+=mLStep;
			textVolAccum.Text=_VolumeElapsed.ToString("f1");
			// The next step is measured from here, so manual calls between ticks also contribute
			// volume.
			_DtVolElapsedLastTick=DateTime.Now;
			// Pump speeds are recomputed and sent on every pass, including manual ones.
			PumpsMathUIAndSend();
			// Everything below runs at most once per minute window.
			if(DateTime.Now<_TimeLastSave.AddMinutes(1)) {
				return;
			}
			// Channels with no samples in the window get no point on the long-term graph.
			for(int i=0;i<ChannelAssignments.ListChannelsTemperature.Count;i++) {
				if(_RecentPointsTemp[i].Count==0) {
					continue;
				}
				gph.graphTemp.AddPoint(ChannelAssignments.ListChannelsTemperature[i].Channel,new GraphPoint(now,_RecentPointsTemp[i].Average()));
			}
			for(int i=0;i<ChannelAssignments.ListChannelsPressure.Count;i++) {
				if(_RecentPointsPress[i].Count==0) {
					continue;
				}
				gph.graphPressure.AddPoint(ChannelAssignments.ListChannelsPressure[i].Channel,new GraphPoint(now,_RecentPointsPress[i].Average()));
			}
			gph.graphFlow.AddPoint("flow",new GraphPoint(now,GetFlow()));
			gph.graphConc.AddPoint("arterial",new GraphPoint(now,sliderConc.ValueSlider));
			// The temperature slide graph keeps points from 3 minutes before the window start, the
			// others from 2; only the arterial plot is trimmed on the concentration graph, so the
			// ramp plot keeps its points.
			gph.graphSlideTemp.ClearOldPoints(_TimeLastSave.AddMinutes(-3));//1 minute overall plus a little bit extra
			gph.graphSlidePressure.ClearOldPoints(_TimeLastSave.AddMinutes(-2));//1 minute overall plus a little bit extra
			gph.graphSlideFlow.ClearOldPoints(_TimeLastSave.AddMinutes(-2));//1 minute overall plus a little bit extra
			gph.graphSlideConc.ClearOldPointsOnePlot(_TimeLastSave.AddMinutes(-2),"arterial");//1 minute overall plus a little bit extra
			// Must run before the lists are replaced below, because it averages them.
			SaveToFile();
			for(int i=0;i<ChannelAssignments.ListChannelsTemperature.Count;i++) {
				_RecentPointsTemp[i]=new List<double>();
			}
			for(int i=0;i<ChannelAssignments.ListChannelsPressure.Count;i++) {
				_RecentPointsPress[i]=new List<double>();
			}
			// Advancing by one minute instead of setting the time to now keeps rows on a fixed
			// grid; after a stall, each following pass writes one catch-up row.
			_TimeLastSave=_TimeLastSave.AddMinutes(1);
		}

		private void SaveToFile() {
			// Three time columns: the date, the time as HH:mm, and both combined.
			string numbers=DateTime.Now.ToString("yyyy-MM-dd")+","+DateTime.Now.ToString("HH:mm")+","+DateTime.Now.ToString("yyyy-MM-dd HH:mm")+",";
			// A temperature channel with no samples writes an empty column, so later columns stay
			// under their headers.
			for(int i=0;i<ChannelAssignments.ListChannelsTemperature.Count;i++) {
				// A channel average is written with the temperature graph's decimal places.
				if(_RecentPointsTemp[i].Count>0) {
					numbers+=_RecentPointsTemp[i].Average().ToString("f"+gph.graphSlideTemp.DecimalPlaces.ToString());
				}
				numbers+=",";
			}
			// Only channel 0 pressure is logged, averaged to one decimal; "0" is written when
			// there are no samples.
			if(_DataInPress.Count>0 && _RecentPointsPress[0].Count>0){
				numbers+=_RecentPointsPress[0].Average().ToString("f1")+",";
			}
			else{
				numbers+="0,";
			}
			// The PressureBackup column is always written as 0.
			numbers+="0,";
			// Flow, the two pump flows and %CPA are copied from their display text, so the file
			// matches the precision shown on screen.
			numbers+=gph.labelFlow.Text+","+textFlow1.Text+","+textFlow2.Text+","+gph.labelConc.Text;
			// This optional column appears only when the header also has FlowElapsed.
			if(FormStartup.ShowElapsedFlow) {
				numbers+=","+_VolumeElapsed.ToString("f1");
			}
			//write data; a DAQ error has closed the log
			if(_StreamWriter!=null) {
				_StreamWriter.WriteLine(numbers);
			}
		}

		private void gph_LegendsChanged(object sender,EventArgs e) {
			// Keeps the slider scale in step with the flow graph's Y legend whenever the legends
			// change, as Load does at startup.
			sliderFlow.RangeMaximum=gph.graphSlideFlow.LegendYMaximum;
			sliderFlow.RangeMinimum=gph.graphSlideFlow.LegendYMinimum;
			sliderFlow.MajorTickInterval=gph.graphSlideFlow.LegendYMajorTick;
			sliderFlow.MinorTickInterval=gph.graphSlideFlow.LegendYMinorTick;
		}

		private double GetFlow() {
			// Flow is whatever the operator or the PID set on the slider.
			return sliderFlow.ValueSlider;
		}

		private void butAutoFlow_Click(object sender,EventArgs e) {
			// When automation is switched on, the controller gets its gains, an output range of 0
			// to the slider maximum, and is seeded with the current flow and the pressure graph's
			// ValueBug and ValueSlider, the same pressure pair ComputeControlVariable receives
			// each pass.
			if(butAutoFlow.IsLit) {
				FormPumpFlow.IsAutomationOn=true;
				FormPumpFlow.PidFlow.SetVariables(FormPumpFlow.Pval,FormPumpFlow.Ival,FormPumpFlow.Dval,0.0,sliderFlow.RangeMaximum);
				FormPumpFlow.PidFlow.SetControlVariable(gph.graphSlideFlow.ValueSlider,gph.graphSlidePressure.ValueBug,gph.graphSlidePressure.ValueSlider);
			}
			else{
				FormPumpFlow.IsAutomationOn=false;
			}
		}

		private void butSetupFlow_Click(object sender,EventArgs e) {
			FormPumpFlow formPumpFlow=new FormPumpFlow();
			// The dialog opens to the left of its button, centred vertically on it, and is clamped
			// so its top stays on screen.
			formPumpFlow.Left=butSetupFlow.Left-formPumpFlow.Width-2;
			formPumpFlow.Top=butSetupFlow.Top-formPumpFlow.Height/2;
			if(formPumpFlow.Top<0) {
				formPumpFlow.Top=0;
			}
			formPumpFlow.ShowDialog();
			if(formPumpFlow.DialogResult!=DialogResult.OK) {
				return;
			}
			// Gains are reapplied only when the dialog reports a change; the controller is
			// reseeded only when the integral term changed.
			if(!formPumpFlow.ChangedPID) {
				return;
			}
			FormPumpFlow.PidFlow.SetVariables(FormPumpFlow.Pval,FormPumpFlow.Ival,FormPumpFlow.Dval,0.0,sliderFlow.RangeMaximum);
			if(formPumpFlow.ChangedI) {
				FormPumpFlow.PidFlow.SetControlVariable(gph.graphSlideFlow.ValueSlider,gph.graphSlidePressure.ValueBug,gph.graphSlidePressure.ValueSlider);
			}
		}

		private void PumpsMathUIAndSend() {
			// In automation, the PID sets the flow from pressure on every pass.
			if(FormPumpFlow.IsAutomationOn) {
				sliderFlow.ValueSlider=FormPumpFlow.PidFlow.ComputeControlVariable(
					gph.graphSlidePressure.ValueBug,gph.graphSlidePressure.ValueSlider);
				// A pressure below 10 turns automation off and cuts the flow to a third; for
				// example, 1.5 drops to 0.5.
				if(gph.graphSlidePressure.ValueSlider<10) {
					FormPumpFlow.IsAutomationOn=false;
					butAutoFlow.IsLit=false;
					if(sliderFlow.ValueSlider>0) {
						sliderFlow.ValueSlider=sliderFlow.ValueSlider/3;
					}
				}
			}
			else {
				// In manual mode, a pressure at the graph's top limit lowers the flow by 0.05 per
				// pass, about 0.28 per second at 180 ms ticks.
				if(gph.graphSlidePressure.ValueSlider==gph.graphSlidePressure.LegendYMaximum) {
					sliderFlow.ValueSlider-=.05;
					gph.graphSlideFlow.ValueSlider=sliderFlow.ValueSlider;
				}
			}
			//Conc
			if(FormPumpConc.IsAutomationOn) {
				sliderConc.ValueSlider=GetRampVal(DateTime.Now);
			}
			double rpmNeeded;
			double percentCpa;
			double rpm1;
			double rpm2;
			double arterialFlowMotor;
			double supplyFlowMotor;
			// The total speed needed for the set flow is flow times RpmMax divided by
			// PumpShoeFlow; with RpmMax 100 and PumpShoeFlow 2, a flow of 1 needs 50.
			rpmNeeded=sliderFlow.ValueSlider*FormSetup.RpmMax/FormSetup.PumpShoeFlow;
			// The fraction of the total given to pump 2 is the concentration divided by
			// ConcPercCpa, capped at 1.
			percentCpa=sliderConc.ValueSlider/FormSetup.ConcPercCpa;
			if(percentCpa>1){
				percentCpa=1;
			}
			// The pump with the larger share is kept at RpmMax. With rpmNeeded 150 and a fraction
			// of 0.8, the larger share of 120 exceeds 100, so the total becomes 125, giving 100
			// for pump 2 and 25 for pump 1.
			if(percentCpa>=.5){
				double rpmLarger=rpmNeeded*percentCpa;
				if(rpmLarger>FormSetup.RpmMax){
					rpmNeeded=FormSetup.RpmMax/percentCpa;
				}
			}
			else {
				double rpmLarger=rpmNeeded*(1-percentCpa);
				if(rpmLarger>FormSetup.RpmMax){
					rpmNeeded=FormSetup.RpmMax/(1-percentCpa);
				}
			}
			// Pump 2 takes the fraction and pump 1 the remainder; each speed is converted back to
			// a flow for display.
			rpm2=rpmNeeded*percentCpa;
			rpm1=rpmNeeded-rpm2;
			arterialFlowMotor=FormSetup.PumpShoeFlow*rpm1/FormSetup.RpmMax;
			supplyFlowMotor=FormSetup.PumpShoeFlow*rpm2/FormSetup.RpmMax;
			FormPumpFlow.RPM1=rpm1;
			FormPumpConc.RPM2=rpm2;
			textFlow1.Text=arterialFlowMotor.ToString("f3");
			textFlow2.Text=supplyFlowMotor.ToString("f3");
			textRPM1.Text=rpm1.ToString("f2");
			textRPM2.Text=rpm2.ToString("f2");
			if(ChannelAssignments.IsModulePresent(EnumChannelTypes.PumpsOut)) {
				if(ChannelAssignments.ListChannelsPumps[0].ChassisName.StartsWith("COM")) {
					// Nothing is sent when the port did not open, or was closed after a DAQ error.
					if(_SerialPort==null || !_SerialPort.IsOpen) {
						return;
					}
					// Speed is sent as truncated hundredths of rpm in six digits; for example,
					// 12.345 becomes 1234 and "001234".
					string textHundredthsRPM1=((int)(rpm1*100)).ToString("d6");
					_SerialPort.WriteLine("1S"+textHundredthsRPM1);
					if(rpm1==0){
						_SerialPort.WriteLine("1I");
					}
					else{
						_SerialPort.WriteLine("1H");
					}
					string textHundredthsRPM2=((int)(rpm2*100)).ToString("d6");
					_SerialPort.WriteLine("2S"+textHundredthsRPM2);
					if(rpm2==0){
						_SerialPort.WriteLine("2I");
					}
					else{
						_SerialPort.WriteLine("2H");
					}
				}
				else{
					//A lot of this code is just in case this software ever gets more than three pumps.
					double[] listPumps=new double[ChannelAssignments.ListChannelsPumps.Count];
					if(ChannelAssignments.ListChannelsPumps.Count>0) {
						// Speed maps linearly onto 0 to 10 V; for example, 50 out of RpmMax 100
						// gives 5 V, and a third pump is held at 0.
						listPumps[0]=rpm1/FormSetup.RpmMax*10;
					}
					if(ChannelAssignments.ListChannelsPumps.Count>1) {
						listPumps[1]=rpm2/FormSetup.RpmMax*10;
					}
					if(ChannelAssignments.ListChannelsPumps.Count>2) {
						listPumps[2]=0;
					}
					// One sample holds a value for every pump channel, in the order the channels
					// were created in InitializeChannels. After a DAQ error the writer is gone.
					if(_WriterOutPumps!=null) {
						_WriterOutPumps.WriteSingleSample(true,listPumps);
					}
				}
			}
		}

		private void sliderFlow_SliderChangeCommitted(object sender,EventArgs e) {
			// The graph's slider is synced, and automation is turned off because the operator's
			// value takes over; the manual redraw shows the change without waiting for the next
			// sample.
			gph.graphSlideFlow.ValueSlider=sliderFlow.ValueSlider;
			if(FormPumpFlow.IsAutomationOn) {
				FormPumpFlow.IsAutomationOn=false;
				butAutoFlow.IsLit=false;
			}
			ShowDataInUI(true);
		}

		private void butStop_Click(object sender,EventArgs e) {
			// All four automation flags go off and both settings go to zero. Pumps are recomputed
			// and sent at once, which with zero flow gives 0 rpm for both.
			FormArterialRPM.IsAutomationOn=false;
			FormWithdrawalRPM.IsAutomationOn=false;
			FormPumpFlow.IsAutomationOn=false;
			FormPumpConc.IsAutomationOn=false;
			butAutoFlow.IsLit=false;
			butAutoConc.IsLit=false;
			gph.graphSlideFlow.ValueSlider=0;
			sliderFlow.ValueSlider=0;
			gph.graphSlideConc.ValueSlider=0;
			sliderFlow.ValueSlider=0;
			sliderConc.ValueSlider=0;
			PumpsMathUIAndSend();
		}

		private void butVolReset_Click(object sender,EventArgs e) {
			// The volume restarts from now, and the total reached so far moves into the
			// previous-volume box.
			_DtVolElapsedStart=DateTime.Now;
			_DtVolElapsedLastTick=DateTime.Now;
			textVolPrevious.Text=textVolAccum.Text;
			textVolAccum.Text="0";
			_VolumeElapsed=0;
		}

		private void butCalibratePress_Click(object sender,EventArgs e) {
			FormCalibratePress formCalibratePress=new FormCalibratePress();
			// The dialog gets the live pressure label and the raw-volts array that ShowDataInUI
			// keeps writing.
			formCalibratePress.LabelDisplayedPress=gph.labelPressure;
			formCalibratePress.VoltsRawPressure=_DataInVoltsForCalibration;
			formCalibratePress.ShowDialog();
		}

		private void butSetupPressure_Click(object sender,EventArgs e) {
			FormPressureSetup formPres=new FormPressureSetup();
			formPres.Left=butSetupPressure.Left-formPres.Width-2;
			formPres.Top=butSetupPressure.Top-formPres.Height/2;
			if(formPres.Top<0) {
				formPres.Top=0;
			}
			formPres.AlertHigh=gph.PressureAlertHigh;
			formPres.AlertLow=gph.PressureAlertLow;
			formPres.ShowDialog();
			if(formPres.DialogResult!=DialogResult.OK) {
				return;
			}
			// The alert limits are written back only when the dialog changed them.
			if(gph.PressureAlertHigh!=formPres.AlertHigh || gph.PressureAlertLow!=formPres.AlertLow) {
				gph.PressureAlertHigh=formPres.AlertHigh;
				gph.PressureAlertLow=formPres.AlertLow;
			}
		}

		private void butAutoConc_Click(object sender,EventArgs e) {
			// Automation needs a ramp; without one, the button is unlit again and the operator is
			// told to set one up.
			if(butAutoConc.IsLit) {
				if(FormRamp.ListGraphPointsRamp==null) {
					butAutoConc.IsLit=false;
					MessageBox.Show("Please setup a ramp first.");
				}
				else{
					FormPumpConc.IsAutomationOn=true;
				}
			}
			else{
				FormPumpConc.IsAutomationOn=false;
			}
		}

		private void butSetupConc_Click(object sender,EventArgs e) {
			FormRamp formRamp=new FormRamp();
			formRamp.Left=butSetupConc.Left-formRamp.Width-2;
			// The ramp dialog is aligned with the bottom of its button and clamped to the top of
			// the screen.
			formRamp.Top=butSetupConc.Bottom-formRamp.Height;
			if(formRamp.Top<0) {
				formRamp.Top=0;
			}

			formRamp.ShowDialog();
			if(formRamp.DialogResult!=DialogResult.OK) {
				return;
			}
			ShowRamp();
		}

		private void sliderConc_SliderChangeCommitted(object sender,EventArgs e) {
			// Moving the slider by hand cancels ramp automation and unlights its button.
			if(FormPumpConc.IsAutomationOn) {
				FormPumpConc.IsAutomationOn=false;
				butAutoConc.IsLit=false;
			}
		}

		private void ShowRamp() {
			// Both ramp plots are cleared, but only the long-term graph is refilled with the ramp
			// points; the slide graph's ramp is drawn point by point from GetRampVal.
			gph.graphSlideConc.ClearPoints("ramp");
			gph.graphConc.ClearPoints("ramp");
			if(FormRamp.ListGraphPointsRamp==null) {
				return;
			}
			for(int i=0;i<FormRamp.ListGraphPointsRamp.Count;i++) {
				gph.graphConc.AddPoint("ramp",FormRamp.ListGraphPointsRamp[i]);
			}
		}

		/// <summary>If the current time is between two points, it linearly interpolates the answer</summary>
		private double GetRampVal(DateTime dateTime) {
			// Points are assumed to be in time order. No ramp or a single point gives 0, so does a
			// time before the first point, and a time at or after the last point gives the last
			// value. With 10 at start and 30 ten minutes later, five minutes in gives 20,
			// interpolated on ticks.
			if(FormRamp.ListGraphPointsRamp==null) {
				return 0;
			}
			if(FormRamp.ListGraphPointsRamp.Count==1){
				return 0;
			}
			if(dateTime<FormRamp.ListGraphPointsRamp[0].TimePoint) {
				return 0;
			}
			if(dateTime>=FormRamp.ListGraphPointsRamp[FormRamp.ListGraphPointsRamp.Count-1].TimePoint) {
				return FormRamp.ListGraphPointsRamp[FormRamp.ListGraphPointsRamp.Count-1].Yval;
			}
			for(int i=0;i<FormRamp.ListGraphPointsRamp.Count-1;i++) {
				if(dateTime<FormRamp.ListGraphPointsRamp[i+1].TimePoint) {
					return Interpolation.Interpolate(FormRamp.ListGraphPointsRamp[i].TimePoint.Ticks
						,FormRamp.ListGraphPointsRamp[i].Yval
						,FormRamp.ListGraphPointsRamp[i+1].TimePoint.Ticks
						,FormRamp.ListGraphPointsRamp[i+1].Yval
						,dateTime.Ticks);
				}
			}
			return 0;
		}

		private void SetDiagramFlow() {
			// The Pumps flags remember the on or off state, so the diagram is redrawn only when
			// flow or concentration crosses zero.
			bool isDiagramShown=true;
			if(formGraphicalEyeCandy==null || formGraphicalEyeCandy.IsDisposed){
				isDiagramShown=false;
			}
			bool surfaceChanged=false;
			if(GetFlow()==0){
				if(Pumps.IsArterialOn){
					if(isDiagramShown) {
						// Only arterial flow switches the video panels between the flow and
						// no-flow views.
						formGraphicalEyeCandy.panelVideoNoflow.Visible=true;
						formGraphicalEyeCandy.panelVideoFlow.Visible=false;
					}
					Pumps.IsArterialOn=false;
					surfaceChanged=true;
				}
			}
			else{
				if(!Pumps.IsArterialOn) {
					if(isDiagramShown) {
						formGraphicalEyeCandy.panelVideoNoflow.Visible=false;
						formGraphicalEyeCandy.panelVideoFlow.Visible=true;
					}
					Pumps.IsArterialOn=true;
					surfaceChanged=true;
				}
			}
			if(sliderConc.ValueSlider==0){
				if(Pumps.IsSupplyOn){
					Pumps.IsSupplyOn=false;
					surfaceChanged=true;
				}
			}
			else{
				if(!Pumps.IsSupplyOn) {
					Pumps.IsSupplyOn=true;
					surfaceChanged=true;
				}
			}
			if(surfaceChanged) {
				DrawFlow();
			}
		}

		private void DrawFlow() {
			// All selection is cleared first, and then the segments of each running pump are
			// selected again.
			DiagramAnimations.SetSelected(false);
			if(Pumps.IsArterialOn) {
				DiagramAnimations.SetSelected(EnumDiagramObjType.ArterialLine);
				DiagramAnimations.SetSelected(EnumDiagramObjType.ArterialCannula);
				DiagramAnimations.SetSelected(EnumDiagramObjType.VenousLine1);
				DiagramAnimations.SetSelected(EnumDiagramObjType.VenousLine2);
				DiagramAnimations.SetSelected(EnumDiagramObjType.VenousLine3);
				DiagramAnimations.SetSelected(EnumDiagramObjType.VenousCannula);
			}
			if(Pumps.IsSupplyOn) {
				DiagramAnimations.SetSelected(EnumDiagramObjType.SupplyPrimeLine);
				DiagramAnimations.SetSelected(EnumDiagramObjType.SupplyLine);
			}
			if(Pumps.IsWithdrawalOn) {
				DiagramAnimations.SetSelected(EnumDiagramObjType.WithdrawalLine);
			}
			// The diagram is filled only when its window is open; the selection is updated either
			// way.
			if(formGraphicalEyeCandy!=null && !formGraphicalEyeCandy.IsDisposed) {
				formGraphicalEyeCandy.FillDiagram();
			}
		}

		private void FormOR_Resize(object sender,EventArgs e) {
			// Each button pair sits 8 px below the top of its graph inside the graphs control.
			butCalibratePress.Top=gph.Top+gph.graphSlidePressure.Top+8;
			butSetupPressure.Top=gph.Top+gph.graphSlidePressure.Top+8;
			butAutoFlow.Top=gph.Top+gph.graphSlideFlow.Top+8;
			butSetupFlow.Top=gph.Top+gph.graphSlideFlow.Top+8;
			butAutoConc.Top=gph.Top+gph.graphSlideConc.Top+8;
			butSetupConc.Top=gph.Top+gph.graphSlideConc.Top+8;
		}

		private void panelResizeBR_MouseDown(object sender,MouseEventArgs e) {
			// The mouse position is stored in panel coordinates, together with the current size.
			_IsMouseDownOnResizeBR=true;
			_ResizeBROriginalSize=Size;
			_ResizeBROriginalMousePos=e.Location;
		}

		private void panelResizeBR_MouseMove(object sender,MouseEventArgs e) {
			if(!_IsMouseDownOnResizeBR) {
				return;
			}
			// The grip is anchored bottom-right and moves with each resize, so each delta is
			// measured from the grip's new position; that is why the base size is rebased at the
			// end.
			int extraWidth=e.X-_ResizeBROriginalMousePos.X;
			int extraHeight=e.Y-_ResizeBROriginalMousePos.Y;
			int newW=_ResizeBROriginalSize.Width+extraWidth;
			int newH=_ResizeBROriginalSize.Height+extraHeight;
			//form is moved manually in this application, and not "on" the primary screen but on the virtual desktop as a whole
			Rectangle workingArea=Screen.FromControl(this).WorkingArea;
			// Width and height are held at 300 or more, and to the right and bottom edges of the
			// working area of the screen the form is on.
			if(newW<300){
				newW=300;
			}
			if(Left+newW>workingArea.Left+workingArea.Width) {
				newW=workingArea.Left+workingArea.Width-Left;
			}
			if(newH<300) {
				newH=300;
			}
			if(Top+newH>workingArea.Top+workingArea.Height) {
				newH=workingArea.Top+workingArea.Height-Top;
			}
			Width=newW;
			Height=newH;
			_ResizeBROriginalSize=Size;
		}

		private void panelResizeBR_MouseUp(object sender,MouseEventArgs e) {
			_IsMouseDownOnResizeBR=false;
		}

		private void panelFormMove_MouseDown(object sender,MouseEventArgs e) {
			_IsMouseDownOnPanelFormMove=true;
			_FormMoveOriginalLoc=Location;
			_FormMoveOriginalMousePos=e.Location;
		}

		private void panelFormMove_MouseMove(object sender,MouseEventArgs e) {
			if(!_IsMouseDownOnPanelFormMove) {
				return;
			}
			// The panel moves with the form, so each delta counts from the last move and the
			// location is rebased afterwards.
			int extraX=e.X-_FormMoveOriginalMousePos.X;
			int extraY=e.Y-_FormMoveOriginalMousePos.Y;
			int newX=_FormMoveOriginalLoc.X+extraX;
			int newY=_FormMoveOriginalLoc.Y+extraY;
			Location=new Point(newX,newY);
			_FormMoveOriginalLoc=Location;//we have to update the original position after we move it.
		}

		private void panelFormMove_MouseUp(object sender,MouseEventArgs e) {
			_IsMouseDownOnPanelFormMove=false;
		}


		private void butMaximize_Click(object sender,EventArgs e) {
			// The borderless form fills the working area of its current screen with Normal state,
			// instead of using the Maximized state.
			Rectangle workingArea=Screen.FromControl(this).WorkingArea;
			WindowState=FormWindowState.Normal;
			this.Bounds=workingArea;
		}

		private void butMinimize_Click(object sender,EventArgs e) {
			WindowState=FormWindowState.Minimized;
		}

		private void butClose_Click(object sender,EventArgs e) {
			// The pumps are stopped and zero speeds sent before the form closes.
			butStop_Click(this,new EventArgs());
			Close();
		}

		private void Cleanup(bool disposing) {
			// Each resource is released in its own try, so one failure does not skip the rest.
			// Null fields let the callbacks, SaveToFile and PumpsMathUIAndSend see that a resource
			// is gone. The null checks let it run from a DAQ error, FormClosing and Dispose alike,
			// and with disposing false it does nothing.
			try {
				if(_StreamWriter!=null && disposing) {
					_StreamWriter.Dispose();
					_StreamWriter=null;
				}
			}
			catch { }//no consequence
			try {
				if(_FileStream!=null && disposing) {
					_FileStream.Dispose();
				}
			}
			catch { }//no consequence
			try {
				if(_TaskInputs!=null && disposing) {
					_TaskInputs.Dispose();
					_TaskInputs=null;
				}
			}
			catch { }//no consequence
			try {
				if(_TaskInputTemps!=null && disposing) {
					_TaskInputTemps.Dispose();
					_TaskInputTemps=null;
				}
			}
			catch { }//no consequence
			try {
				if(_ReaderInputs!=null && disposing) {
					_ReaderInputs=null;
				}
			}
			catch { }//no consequence
			try {
				if(_ReaderInputTemps!=null && disposing) {
					_ReaderInputTemps=null;
				}
			}
			catch { }//no consequence
			try {
				if(_TaskOutPumps!=null && disposing) {
					_TaskOutPumps.Dispose();
					_TaskOutPumps=null;
				}
			}
			catch { }//no consequence
			try {
				if(_WriterOutPumps!=null && disposing) {
					_WriterOutPumps=null;
				}
			}
			catch { }//no consequence
			try {
				if(_SerialPort!=null && disposing) {
					_SerialPort.Close();
					_SerialPort.Dispose();
					_SerialPort=null;
				}
			}
			catch { }//no consequence
		}

		private void FormOR_FormClosing(object sender,FormClosingEventArgs e) {
			// The log, tasks and port are released as soon as closing starts.
			Cleanup(true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// Cleanup runs here again after the base dispose; its null checks skip most of what
			// FormClosing already released.
			if(disposing && (components!=null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
			Cleanup(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components=new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(FormOR));
			this.timer1=new System.Windows.Forms.Timer(this.components);
			this.panelResizeBR=new System.Windows.Forms.Panel();
			this.panelFormMove=new System.Windows.Forms.Panel();
			this.labelPerfMon=new System.Windows.Forms.Label();
			this.labelCompany=new System.Windows.Forms.Label();
			this.label23=new System.Windows.Forms.Label();
			this.label26=new System.Windows.Forms.Label();
			this.label27=new System.Windows.Forms.Label();
			this.label28=new System.Windows.Forms.Label();
			this.ctrlGroupBoxVol=new LanroNo.CtrlGroupBox();
			this.textVolPrevious=new System.Windows.Forms.TextBox();
			this.label1=new System.Windows.Forms.Label();
			this.textVolAccum=new System.Windows.Forms.TextBox();
			this.label22=new System.Windows.Forms.Label();
			this.butVolReset=new LanroNo.Button();
			this.textVolMinutes=new System.Windows.Forms.TextBox();
			this.label25=new System.Windows.Forms.Label();
			this.butCalibratePress=new LanroNo.Button();
			this.butSetupPressure=new LanroNo.Button();
			this.butSetupConc=new LanroNo.Button();
			this.butSetupFlow=new LanroNo.Button();
			this.butAutoConc=new LanroNo.Button();
			this.sliderFlow=new LanroNo.Slider();
			this.sliderConc=new LanroNo.Slider();
			this.butAutoFlow=new LanroNo.Button();
			this.ctrlGroupBox6=new LanroNo.CtrlGroupBox();
			this.label8=new System.Windows.Forms.Label();
			this.textFlow2=new System.Windows.Forms.TextBox();
			this.textFlow1=new System.Windows.Forms.TextBox();
			this.label3=new System.Windows.Forms.Label();
			this.labelPump0=new System.Windows.Forms.Label();
			this.textRPM2=new System.Windows.Forms.TextBox();
			this.textRPM1=new System.Windows.Forms.TextBox();
			this.labelPump1=new System.Windows.Forms.Label();
			this.butStop=new LanroNo.Button();
			this.ctrlTimeBox=new LanroNo.CtrlTimeBox();
			this.butClose=new LanroNo.Button();
			this.butMinimize=new LanroNo.Button();
			this.butMaximize=new LanroNo.Button();
			this.butSetup=new LanroNo.Button();
			this.gph=new SybetraPerfusionMonitor.CtrlGraphs();
			this.ctrlGroupBoxVol.SuspendLayout();
			this.ctrlGroupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval=180;
			this.timer1.Tick+=new System.EventHandler(this.timer1_Tick);
			// 
			// panelResizeBR
			// 
			this.panelResizeBR.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.panelResizeBR.BackColor=System.Drawing.Color.LightSteelBlue;
			this.panelResizeBR.Cursor=System.Windows.Forms.Cursors.SizeNWSE;
			this.panelResizeBR.Location=new System.Drawing.Point(1904,1048);
			this.panelResizeBR.Name="panelResizeBR";
			this.panelResizeBR.Size=new System.Drawing.Size(12,12);
			this.panelResizeBR.TabIndex=145;
			this.panelResizeBR.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.panelResizeBR_MouseDown);
			this.panelResizeBR.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.panelResizeBR_MouseMove);
			this.panelResizeBR.MouseUp+=new System.Windows.Forms.MouseEventHandler(this.panelResizeBR_MouseUp);
			// 
			// panelFormMove
			// 
			this.panelFormMove.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.panelFormMove.BackgroundImage=global::SybetraPerfusionMonitor.Properties.Resources.Logo61h;
			this.panelFormMove.Cursor=System.Windows.Forms.Cursors.SizeAll;
			this.panelFormMove.Location=new System.Drawing.Point(3,3);
			this.panelFormMove.Name="panelFormMove";
			this.panelFormMove.Size=new System.Drawing.Size(53,61);
			this.panelFormMove.TabIndex=147;
			this.panelFormMove.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.panelFormMove_MouseDown);
			this.panelFormMove.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.panelFormMove_MouseMove);
			this.panelFormMove.MouseUp+=new System.Windows.Forms.MouseEventHandler(this.panelFormMove_MouseUp);
			// 
			// labelPerfMon
			// 
			this.labelPerfMon.Font=new System.Drawing.Font("Microsoft Sans Serif",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.labelPerfMon.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.labelPerfMon.Location=new System.Drawing.Point(64,36);
			this.labelPerfMon.Name="labelPerfMon";
			this.labelPerfMon.Size=new System.Drawing.Size(257,19);
			this.labelPerfMon.TabIndex=152;
			this.labelPerfMon.Text="PERFUSION MONITOR";
			this.labelPerfMon.TextAlign=System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelCompany
			// 
			this.labelCompany.Font=new System.Drawing.Font("Microsoft Sans Serif",16F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.labelCompany.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.labelCompany.Location=new System.Drawing.Point(62,6);
			this.labelCompany.Name="labelCompany";
			this.labelCompany.Size=new System.Drawing.Size(257,28);
			this.labelCompany.TabIndex=153;
			this.labelCompany.Text="EXAMPLE ORGANIZATION";
			// 
			// label23
			// 
			this.label23.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label23.Font=new System.Drawing.Font("Microsoft Sans Serif",11.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label23.ForeColor=System.Drawing.Color.Lime;
			this.label23.Location=new System.Drawing.Point(1672,206);
			this.label23.Name="label23";
			this.label23.Size=new System.Drawing.Size(79,18);
			this.label23.TabIndex=176;
			this.label23.Text="FLOW";
			this.label23.TextAlign=System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label26
			// 
			this.label26.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label26.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label26.ForeColor=System.Drawing.Color.Lime;
			this.label26.Location=new System.Drawing.Point(1672,221);
			this.label26.Name="label26";
			this.label26.Size=new System.Drawing.Size(79,18);
			this.label26.TabIndex=177;
			this.label26.Text="L/min";
			this.label26.TextAlign=System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label27
			// 
			this.label27.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label27.Font=new System.Drawing.Font("Microsoft Sans Serif",11.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label27.ForeColor=System.Drawing.Color.Magenta;
			this.label27.Location=new System.Drawing.Point(1767,206);
			this.label27.Name="label27";
			this.label27.Size=new System.Drawing.Size(153,18);
			this.label27.TabIndex=178;
			this.label27.Text="CONCENTRATION";
			this.label27.TextAlign=System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label28
			// 
			this.label28.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label28.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label28.ForeColor=System.Drawing.Color.Magenta;
			this.label28.Location=new System.Drawing.Point(1785,221);
			this.label28.Name="label28";
			this.label28.Size=new System.Drawing.Size(79,18);
			this.label28.TabIndex=179;
			this.label28.Text="%CPA";
			this.label28.TextAlign=System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ctrlGroupBoxVol
			// 
			this.ctrlGroupBoxVol.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ctrlGroupBoxVol.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.ctrlGroupBoxVol.ColorParent=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.ctrlGroupBoxVol.ColorPerimDarkAccent=System.Drawing.Color.FromArgb(((int)(((byte)(70)))),((int)(((byte)(90)))),((int)(((byte)(180)))));
			this.ctrlGroupBoxVol.Controls.Add(this.textVolPrevious);
			this.ctrlGroupBoxVol.Controls.Add(this.label1);
			this.ctrlGroupBoxVol.Controls.Add(this.textVolAccum);
			this.ctrlGroupBoxVol.Controls.Add(this.label22);
			this.ctrlGroupBoxVol.Controls.Add(this.butVolReset);
			this.ctrlGroupBoxVol.Controls.Add(this.textVolMinutes);
			this.ctrlGroupBoxVol.Controls.Add(this.label25);
			this.ctrlGroupBoxVol.Font=new System.Drawing.Font("Microsoft Sans Serif",10F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.ctrlGroupBoxVol.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.ctrlGroupBoxVol.Location=new System.Drawing.Point(1195,6);
			this.ctrlGroupBoxVol.Name="ctrlGroupBoxVol";
			this.ctrlGroupBoxVol.Size=new System.Drawing.Size(256,97);
			this.ctrlGroupBoxVol.TabIndex=173;
			this.ctrlGroupBoxVol.TabStop=false;
			this.ctrlGroupBoxVol.TitleText="VOLUME";
			// 
			// textVolPrevious
			// 
			this.textVolPrevious.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textVolPrevious.Location=new System.Drawing.Point(121,69);
			this.textVolPrevious.Name="textVolPrevious";
			this.textVolPrevious.ReadOnly=true;
			this.textVolPrevious.Size=new System.Drawing.Size(54,23);
			this.textVolPrevious.TabIndex=177;
			this.textVolPrevious.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label1.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.label1.Location=new System.Drawing.Point(4,69);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(114,18);
			this.label1.TabIndex=176;
			this.label1.Text="Previous Volume, mL";
			this.label1.TextAlign=System.Drawing.ContentAlignment.BottomRight;
			// 
			// textVolAccum
			// 
			this.textVolAccum.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textVolAccum.Location=new System.Drawing.Point(121,45);
			this.textVolAccum.Name="textVolAccum";
			this.textVolAccum.ReadOnly=true;
			this.textVolAccum.Size=new System.Drawing.Size(54,23);
			this.textVolAccum.TabIndex=175;
			this.textVolAccum.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label22
			// 
			this.label22.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label22.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.label22.Location=new System.Drawing.Point(8,45);
			this.label22.Name="label22";
			this.label22.Size=new System.Drawing.Size(110,18);
			this.label22.TabIndex=174;
			this.label22.Text="Elapsed Volume, mL";
			this.label22.TextAlign=System.Drawing.ContentAlignment.BottomRight;
			// 
			// butVolReset
			// 
			this.butVolReset.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butVolReset.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butVolReset.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butVolReset.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butVolReset.ColorPerimeter=System.Drawing.Color.Empty;
			this.butVolReset.CornerRadius=4F;
			this.butVolReset.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butVolReset.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butVolReset.IsLit=false;
			this.butVolReset.Location=new System.Drawing.Point(181,35);
			this.butVolReset.Name="butVolReset";
			this.butVolReset.Size=new System.Drawing.Size(70,39);
			this.butVolReset.TabIndex=173;
			this.butVolReset.Text="RESET";
			this.butVolReset.UseVisualStyleBackColor=true;
			this.butVolReset.Click+=new System.EventHandler(this.butVolReset_Click);
			// 
			// textVolMinutes
			// 
			this.textVolMinutes.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textVolMinutes.Location=new System.Drawing.Point(121,21);
			this.textVolMinutes.Name="textVolMinutes";
			this.textVolMinutes.ReadOnly=true;
			this.textVolMinutes.Size=new System.Drawing.Size(54,23);
			this.textVolMinutes.TabIndex=170;
			this.textVolMinutes.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label25
			// 
			this.label25.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label25.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.label25.Location=new System.Drawing.Point(32,21);
			this.label25.Name="label25";
			this.label25.Size=new System.Drawing.Size(86,18);
			this.label25.TabIndex=165;
			this.label25.Text="Elapsed Time";
			this.label25.TextAlign=System.Drawing.ContentAlignment.BottomRight;
			// 
			// butCalibratePress
			// 
			this.butCalibratePress.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butCalibratePress.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butCalibratePress.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butCalibratePress.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butCalibratePress.ColorPerimeter=System.Drawing.Color.Empty;
			this.butCalibratePress.CornerRadius=4F;
			this.butCalibratePress.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butCalibratePress.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butCalibratePress.IsLit=false;
			this.butCalibratePress.Location=new System.Drawing.Point(1535,371);
			this.butCalibratePress.Name="butCalibratePress";
			this.butCalibratePress.Size=new System.Drawing.Size(70,39);
			this.butCalibratePress.TabIndex=167;
			this.butCalibratePress.Text="CALIBRATE";
			this.butCalibratePress.UseVisualStyleBackColor=true;
			this.butCalibratePress.Click+=new System.EventHandler(this.butCalibratePress_Click);
			// 
			// butSetupPressure
			// 
			this.butSetupPressure.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butSetupPressure.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butSetupPressure.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butSetupPressure.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butSetupPressure.ColorPerimeter=System.Drawing.Color.Empty;
			this.butSetupPressure.CornerRadius=4F;
			this.butSetupPressure.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butSetupPressure.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butSetupPressure.IsLit=false;
			this.butSetupPressure.Location=new System.Drawing.Point(1611,371);
			this.butSetupPressure.Name="butSetupPressure";
			this.butSetupPressure.Size=new System.Drawing.Size(50,39);
			this.butSetupPressure.TabIndex=166;
			this.butSetupPressure.Text="SETUP";
			this.butSetupPressure.UseVisualStyleBackColor=true;
			this.butSetupPressure.Click+=new System.EventHandler(this.butSetupPressure_Click);
			// 
			// butSetupConc
			// 
			this.butSetupConc.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butSetupConc.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butSetupConc.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butSetupConc.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butSetupConc.ColorPerimeter=System.Drawing.Color.Empty;
			this.butSetupConc.CornerRadius=4F;
			this.butSetupConc.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butSetupConc.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butSetupConc.IsLit=false;
			this.butSetupConc.Location=new System.Drawing.Point(1613,840);
			this.butSetupConc.Name="butSetupConc";
			this.butSetupConc.Size=new System.Drawing.Size(50,39);
			this.butSetupConc.TabIndex=165;
			this.butSetupConc.Text="SETUP";
			this.butSetupConc.UseVisualStyleBackColor=true;
			this.butSetupConc.Click+=new System.EventHandler(this.butSetupConc_Click);
			// 
			// butSetupFlow
			// 
			this.butSetupFlow.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butSetupFlow.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butSetupFlow.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butSetupFlow.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butSetupFlow.ColorPerimeter=System.Drawing.Color.Empty;
			this.butSetupFlow.CornerRadius=4F;
			this.butSetupFlow.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butSetupFlow.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butSetupFlow.IsLit=false;
			this.butSetupFlow.Location=new System.Drawing.Point(1613,605);
			this.butSetupFlow.Name="butSetupFlow";
			this.butSetupFlow.Size=new System.Drawing.Size(50,39);
			this.butSetupFlow.TabIndex=143;
			this.butSetupFlow.Text="SETUP";
			this.butSetupFlow.UseVisualStyleBackColor=true;
			this.butSetupFlow.Click+=new System.EventHandler(this.butSetupFlow_Click);
			// 
			// butAutoConc
			// 
			this.butAutoConc.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butAutoConc.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butAutoConc.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.butAutoConc.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butAutoConc.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butAutoConc.ColorOff=System.Drawing.Color.FromArgb(((int)(((byte)(80)))),((int)(((byte)(80)))),((int)(((byte)(1)))));
			this.butAutoConc.ColorOn=System.Drawing.Color.FromArgb(((int)(((byte)(255)))),((int)(((byte)(255)))),((int)(((byte)(1)))));
			this.butAutoConc.ColorPerimeter=System.Drawing.Color.Gainsboro;
			this.butAutoConc.CornerRadius=4F;
			this.butAutoConc.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butAutoConc.ForeColor=System.Drawing.Color.Gainsboro;
			this.butAutoConc.IsLit=false;
			this.butAutoConc.Location=new System.Drawing.Point(1542,840);
			this.butAutoConc.Name="butAutoConc";
			this.butAutoConc.ShowLed=true;
			this.butAutoConc.Size=new System.Drawing.Size(65,39);
			this.butAutoConc.TabIndex=147;
			this.butAutoConc.Text="AUTO";
			this.butAutoConc.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.butAutoConc.UseVisualStyleBackColor=false;
			this.butAutoConc.Click+=new System.EventHandler(this.butAutoConc_Click);
			// 
			// sliderFlow
			// 
			this.sliderFlow.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sliderFlow.DecimalPlaces=3;
			this.sliderFlow.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.sliderFlow.ForeColor=System.Drawing.Color.Lime;
			this.sliderFlow.InteractionMode=LanroNo.SliderInteractionMode.Drag;
			this.sliderFlow.IsBigButton=true;
			this.sliderFlow.Location=new System.Drawing.Point(1699,245);
			this.sliderFlow.MajorTickInterval=0.5D;
			this.sliderFlow.MinorTickInterval=0.1D;
			this.sliderFlow.Name="sliderFlow";
			this.sliderFlow.RangeMaximum=2D;
			this.sliderFlow.ShowSetupArea=false;
			this.sliderFlow.Size=new System.Drawing.Size(95,787);
			this.sliderFlow.TabIndex=120;
			this.sliderFlow.Text="slider1";
			this.sliderFlow.SliderChangeCommitted+=new System.EventHandler(this.sliderFlow_SliderChangeCommitted);
			// 
			// sliderConc
			// 
			this.sliderConc.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sliderConc.DecimalPlaces=2;
			this.sliderConc.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.sliderConc.ForeColor=System.Drawing.Color.Magenta;
			this.sliderConc.InteractionMode=LanroNo.SliderInteractionMode.Drag;
			this.sliderConc.IsBigButton=true;
			this.sliderConc.Location=new System.Drawing.Point(1813,245);
			this.sliderConc.MajorTickInterval=10D;
			this.sliderConc.MinorTickInterval=5D;
			this.sliderConc.Name="sliderConc";
			this.sliderConc.RangeMaximum=100D;
			this.sliderConc.ShowSetupArea=false;
			this.sliderConc.Size=new System.Drawing.Size(95,787);
			this.sliderConc.TabIndex=39;
			this.sliderConc.Text="slider1";
			this.sliderConc.SliderChangeCommitted+=new System.EventHandler(this.sliderConc_SliderChangeCommitted);
			// 
			// butAutoFlow
			// 
			this.butAutoFlow.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butAutoFlow.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butAutoFlow.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.butAutoFlow.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butAutoFlow.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butAutoFlow.ColorOff=System.Drawing.Color.FromArgb(((int)(((byte)(32)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
			this.butAutoFlow.ColorOn=System.Drawing.Color.Orange;
			this.butAutoFlow.ColorPerimeter=System.Drawing.Color.Gainsboro;
			this.butAutoFlow.CornerRadius=4F;
			this.butAutoFlow.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butAutoFlow.ForeColor=System.Drawing.Color.Gainsboro;
			this.butAutoFlow.IsLit=false;
			this.butAutoFlow.Location=new System.Drawing.Point(1546,605);
			this.butAutoFlow.Name="butAutoFlow";
			this.butAutoFlow.ShowLed=true;
			this.butAutoFlow.Size=new System.Drawing.Size(65,39);
			this.butAutoFlow.TabIndex=150;
			this.butAutoFlow.Text="AUTO";
			this.butAutoFlow.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.butAutoFlow.UseVisualStyleBackColor=false;
			this.butAutoFlow.Click+=new System.EventHandler(this.butAutoFlow_Click);
			// 
			// ctrlGroupBox6
			// 
			this.ctrlGroupBox6.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ctrlGroupBox6.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.ctrlGroupBox6.ColorParent=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.ctrlGroupBox6.ColorPerimDarkAccent=System.Drawing.Color.FromArgb(((int)(((byte)(70)))),((int)(((byte)(90)))),((int)(((byte)(180)))));
			this.ctrlGroupBox6.Controls.Add(this.label8);
			this.ctrlGroupBox6.Controls.Add(this.textFlow2);
			this.ctrlGroupBox6.Controls.Add(this.textFlow1);
			this.ctrlGroupBox6.Controls.Add(this.label3);
			this.ctrlGroupBox6.Controls.Add(this.labelPump0);
			this.ctrlGroupBox6.Controls.Add(this.textRPM2);
			this.ctrlGroupBox6.Controls.Add(this.textRPM1);
			this.ctrlGroupBox6.Controls.Add(this.labelPump1);
			this.ctrlGroupBox6.Font=new System.Drawing.Font("Microsoft Sans Serif",10F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.ctrlGroupBox6.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.ctrlGroupBox6.Location=new System.Drawing.Point(1691,108);
			this.ctrlGroupBox6.Name="ctrlGroupBox6";
			this.ctrlGroupBox6.Size=new System.Drawing.Size(220,96);
			this.ctrlGroupBox6.TabIndex=164;
			this.ctrlGroupBox6.TabStop=false;
			this.ctrlGroupBox6.TitleText="PUMPS";
			// 
			// label8
			// 
			this.label8.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label8.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.label8.Location=new System.Drawing.Point(98,17);
			this.label8.Name="label8";
			this.label8.Size=new System.Drawing.Size(54,18);
			this.label8.TabIndex=172;
			this.label8.Text="Flow";
			this.label8.TextAlign=System.Drawing.ContentAlignment.BottomCenter;
			// 
			// textFlow2
			// 
			this.textFlow2.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textFlow2.Location=new System.Drawing.Point(98,62);
			this.textFlow2.Name="textFlow2";
			this.textFlow2.ReadOnly=true;
			this.textFlow2.Size=new System.Drawing.Size(54,23);
			this.textFlow2.TabIndex=171;
			this.textFlow2.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textFlow1
			// 
			this.textFlow1.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textFlow1.Location=new System.Drawing.Point(98,38);
			this.textFlow1.Name="textFlow1";
			this.textFlow1.ReadOnly=true;
			this.textFlow1.Size=new System.Drawing.Size(54,23);
			this.textFlow1.TabIndex=170;
			this.textFlow1.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label3.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.label3.Location=new System.Drawing.Point(157,17);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(54,18);
			this.label3.TabIndex=169;
			this.label3.Text="RPM";
			this.label3.TextAlign=System.Drawing.ContentAlignment.BottomCenter;
			// 
			// labelPump0
			// 
			this.labelPump0.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.labelPump0.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.labelPump0.Location=new System.Drawing.Point(9,38);
			this.labelPump0.Name="labelPump0";
			this.labelPump0.Size=new System.Drawing.Size(86,18);
			this.labelPump0.TabIndex=165;
			this.labelPump0.Text="0. xxxxx xxxxx xx";
			this.labelPump0.TextAlign=System.Drawing.ContentAlignment.BottomRight;
			// 
			// textRPM2
			// 
			this.textRPM2.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textRPM2.Location=new System.Drawing.Point(157,62);
			this.textRPM2.Name="textRPM2";
			this.textRPM2.ReadOnly=true;
			this.textRPM2.Size=new System.Drawing.Size(54,23);
			this.textRPM2.TabIndex=168;
			this.textRPM2.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textRPM1
			// 
			this.textRPM1.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textRPM1.Location=new System.Drawing.Point(157,38);
			this.textRPM1.Name="textRPM1";
			this.textRPM1.ReadOnly=true;
			this.textRPM1.Size=new System.Drawing.Size(54,23);
			this.textRPM1.TabIndex=166;
			this.textRPM1.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelPump1
			// 
			this.labelPump1.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.labelPump1.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.labelPump1.Location=new System.Drawing.Point(9,62);
			this.labelPump1.Name="labelPump1";
			this.labelPump1.Size=new System.Drawing.Size(86,18);
			this.labelPump1.TabIndex=167;
			this.labelPump1.Text="1. xxxxx xxxxx xx";
			this.labelPump1.TextAlign=System.Drawing.ContentAlignment.BottomRight;
			// 
			// butStop
			// 
			this.butStop.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butStop.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butStop.BackColor=System.Drawing.Color.Firebrick;
			this.butStop.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butStop.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butStop.ColorPerimeter=System.Drawing.Color.Empty;
			this.butStop.CornerRadius=0F;
			this.butStop.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butStop.Font=new System.Drawing.Font("Microsoft Sans Serif",18F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.butStop.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(230)))),((int)(((byte)(160)))),((int)(((byte)(160)))));
			this.butStop.IsLit=false;
			this.butStop.Location=new System.Drawing.Point(1697,9);
			this.butStop.Name="butStop";
			this.butStop.Size=new System.Drawing.Size(105,83);
			this.butStop.TabIndex=135;
			this.butStop.Text="STOP\r\n";
			this.butStop.UseVisualStyleBackColor=false;
			this.butStop.Click+=new System.EventHandler(this.butStop_Click);
			// 
			// ctrlTimeBox
			// 
			this.ctrlTimeBox.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.ctrlTimeBox.ColorParent=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.ctrlTimeBox.Font=new System.Drawing.Font("Microsoft Sans Serif",10F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.ctrlTimeBox.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(160)))),((int)(((byte)(190)))),((int)(((byte)(180)))));
			this.ctrlTimeBox.Location=new System.Drawing.Point(455,6);
			this.ctrlTimeBox.Name="ctrlTimeBox";
			this.ctrlTimeBox.Size=new System.Drawing.Size(252,96);
			this.ctrlTimeBox.TabIndex=154;
			this.ctrlTimeBox.TabStop=false;
			this.ctrlTimeBox.TitleText="TIME";
			// 
			// butClose
			// 
			this.butClose.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butClose.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butClose.BackColor=System.Drawing.Color.Black;
			this.butClose.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butClose.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butClose.ColorPerimeter=System.Drawing.Color.Empty;
			this.butClose.CornerRadius=4F;
			this.butClose.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butClose.Font=new System.Drawing.Font("Microsoft Sans Serif",10F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.butClose.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butClose.Image=global::SybetraPerfusionMonitor.Properties.Resources.x;
			this.butClose.IsLit=false;
			this.butClose.Location=new System.Drawing.Point(1893,2);
			this.butClose.Name="butClose";
			this.butClose.Size=new System.Drawing.Size(22,22);
			this.butClose.TabIndex=151;
			this.butClose.UseVisualStyleBackColor=false;
			this.butClose.Click+=new System.EventHandler(this.butClose_Click);
			// 
			// butMinimize
			// 
			this.butMinimize.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butMinimize.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butMinimize.BackColor=System.Drawing.Color.Black;
			this.butMinimize.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butMinimize.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butMinimize.ColorPerimeter=System.Drawing.Color.Empty;
			this.butMinimize.CornerRadius=4F;
			this.butMinimize.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butMinimize.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butMinimize.Image=global::SybetraPerfusionMonitor.Properties.Resources.minimize;
			this.butMinimize.IsLit=false;
			this.butMinimize.Location=new System.Drawing.Point(1843,2);
			this.butMinimize.Name="butMinimize";
			this.butMinimize.Size=new System.Drawing.Size(22,22);
			this.butMinimize.TabIndex=150;
			this.butMinimize.UseVisualStyleBackColor=false;
			this.butMinimize.Click+=new System.EventHandler(this.butMinimize_Click);
			// 
			// butMaximize
			// 
			this.butMaximize.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butMaximize.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butMaximize.BackColor=System.Drawing.Color.Black;
			this.butMaximize.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butMaximize.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butMaximize.ColorPerimeter=System.Drawing.Color.Empty;
			this.butMaximize.CornerRadius=4F;
			this.butMaximize.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butMaximize.Font=new System.Drawing.Font("Microsoft Sans Serif",10F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.butMaximize.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butMaximize.Image=((System.Drawing.Image)(resources.GetObject("butMaximize.Image")));
			this.butMaximize.IsLit=false;
			this.butMaximize.Location=new System.Drawing.Point(1868,2);
			this.butMaximize.Name="butMaximize";
			this.butMaximize.Size=new System.Drawing.Size(22,22);
			this.butMaximize.TabIndex=149;
			this.butMaximize.UseVisualStyleBackColor=false;
			this.butMaximize.Click+=new System.EventHandler(this.butMaximize_Click);
			// 
			// butSetup
			// 
			this.butSetup.AdjustImageLocation=new System.Drawing.Point(0,0);
			this.butSetup.BtnShape=LanroNo.enumType.BtnShape.Rectangle;
			this.butSetup.BtnStyle=LanroNo.enumType.XPStyle.Flat;
			this.butSetup.ColorPerimeter=System.Drawing.Color.Empty;
			this.butSetup.CornerRadius=4F;
			this.butSetup.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.butSetup.Font=new System.Drawing.Font("Microsoft Sans Serif",10F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.butSetup.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.butSetup.IsLit=false;
			this.butSetup.Location=new System.Drawing.Point(362,6);
			this.butSetup.Name="butSetup";
			this.butSetup.Size=new System.Drawing.Size(63,39);
			this.butSetup.TabIndex=120;
			this.butSetup.Text="SETUP";
			this.butSetup.UseVisualStyleBackColor=true;
			this.butSetup.Click+=new System.EventHandler(this.butSetup_Click);
			// 
			// gph
			// 
			this.gph.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gph.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.gph.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.gph.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.gph.Location=new System.Drawing.Point(0,108);
			this.gph.Name="gph";
			this.gph.Size=new System.Drawing.Size(1672,952);
			this.gph.TabIndex=164;
			this.gph.LegendsChanged+=new System.EventHandler(this.gph_LegendsChanged);
			// 
			// FormOR
			// 
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
			this.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(5)))),((int)(((byte)(10)))),((int)(((byte)(30)))));
			this.ClientSize=new System.Drawing.Size(1916,1060);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.ctrlGroupBoxVol);
			this.Controls.Add(this.panelResizeBR);
			this.Controls.Add(this.butCalibratePress);
			this.Controls.Add(this.butSetupPressure);
			this.Controls.Add(this.butSetupConc);
			this.Controls.Add(this.butSetupFlow);
			this.Controls.Add(this.butAutoConc);
			this.Controls.Add(this.sliderFlow);
			this.Controls.Add(this.sliderConc);
			this.Controls.Add(this.butAutoFlow);
			this.Controls.Add(this.ctrlGroupBox6);
			this.Controls.Add(this.gph);
			this.Controls.Add(this.butStop);
			this.Controls.Add(this.ctrlTimeBox);
			this.Controls.Add(this.labelCompany);
			this.Controls.Add(this.labelPerfMon);
			this.Controls.Add(this.butClose);
			this.Controls.Add(this.butMinimize);
			this.Controls.Add(this.butMaximize);
			this.Controls.Add(this.panelFormMove);
			this.Controls.Add(this.butSetup);
			this.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.ForeColor=System.Drawing.Color.LightSteelBlue;
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
			this.Name="FormOR";
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text="Sybetra Perfusion Monitor";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.FormOR_FormClosing);
			this.Load+=new System.EventHandler(this.FormOR_Load);
			this.Shown+=new System.EventHandler(this.FormOR_Shown);
			this.Resize+=new System.EventHandler(this.FormOR_Resize);
			this.ctrlGroupBoxVol.ResumeLayout(false);
			this.ctrlGroupBoxVol.PerformLayout();
			this.ctrlGroupBox6.ResumeLayout(false);
			this.ctrlGroupBox6.PerformLayout();
			this.ResumeLayout(false);

        }
		#endregion
	}
}
