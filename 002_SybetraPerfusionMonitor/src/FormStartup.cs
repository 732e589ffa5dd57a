/*
 * Shows a startup dialog that reads one text config file from the program folder. Key=value lines
 * set static settings on other forms and axis settings on the graph controls inside CtrlGraphs.
 * Comma-separated lines become ChannelAssignment entries in
 * ChannelAssignments.ListChannelAssignments. On load the file is parsed first, then each entry is
 * checked against serial ports and DAQmx devices, and then the grid is filled. Double-clicking a
 * channel row edits that entry in FormChannelEdit, and Start calls ChannelAssignments.SetSubLists
 * before returning OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using NationalInstruments.DAQmx;
using LanroNo;

namespace SybetraPerfusionMonitor {
	/// <summary>
	/// Modal dialog whose DialogResult tells the caller whether to start (OK) or quit (Cancel); a
	/// config file that fails to load also ends it with Cancel.
	/// </summary>
	public class FormStartup:Form {
    /// <summary>
    /// Any year below 1880, including the default DateTime of year 1, is treated as "not set" and
    /// shown as an empty text box.
    /// </summary>
    public System.DateTime DateTimePronouncement;
    /// <summary>
    /// Starts true and is cleared only by a line beginning "ShowElapsedFlow=False"; because it is
    /// static, nothing in this class sets it back to true on a later load.
    /// </summary>
    public static bool ShowElapsedFlow = true;
    /// <summary>
    /// Reset to "SAMPLE PERFUSION LAB" at the start of every parse, then replaced by each non-empty
    /// CompanyName= line, so the last such line wins.
    /// </summary>
    public static string CompanyNameTitle;
    public static double PumpShoeSize;
    /// <summary>
    /// Must be assigned before the form loads for the Legend* keys to take effect; if it is null,
    /// each Legend line throws inside its try and is silently ignored.
    /// </summary>
    public CtrlGraphs CtrlGraphs;
    /// <summary>
    /// Full path of whichever file LoadConfigFile actually read: the single "*config*.txt" match or
    /// the fixed channel-assignment file name.
    /// </summary>
    public static string PathConfigFile;
    private LanroNo.Button butCancel;
    private LanroNo.Button butOK;
    private LanroNo.Button butChangePronouncement;
    private Label label6;
    private TextBox textTimePronouncement;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label8;
    /// <summary>
    /// Holds one row per channel plus a grey spacer row before each module; every row's Tag is
    /// either the list index of its channel or -1 for a spacer.
    /// </summary>
    private ODGrid gridMain;
    ///<summary>Required designer variable.</summary>
    private System.ComponentModel.IContainer components = null;

		public FormStartup() {
			InitializeComponent();
		}

    /// <summary>
    /// Order matters: LoadConfigFile rebuilds the list with every IsPresent false,
    /// SetModulesPresent then sets the flags, and FillGrid reads them for the Present column.
    /// </summary>
    private void FormStartup_Load(object sender,EventArgs e) {
      this.Cursor=Cursors.WaitCursor;
      // On failure the user has already seen a message box, so the dialog simply returns Cancel
      // and the grid is never built.
      if(!LoadConfigFile()) {
        DialogResult=System.Windows.Forms.DialogResult.Cancel;
        Close();
        return;
      }
      SetModulesPresent();
      FillGrid();
      // Same blank-or-formatted rule as after the pronouncement dialog, e.g. 14:30 on a chosen day
      // shows the short date, a space and the short time.
      if(DateTimePronouncement.Year<1880) {
        textTimePronouncement.Text="";
      }
      else {
        textTimePronouncement.Text=DateTimePronouncement.ToShortDateString()+" "+DateTimePronouncement.ToShortTimeString();
      }
      this.Cursor=Cursors.Default;
    }

    /// <summary>
    /// Returns false only when more than one "*config*.txt" file exists or when no config file
    /// exists at all; otherwise it parses every line and returns true.
    /// </summary>
    private bool LoadConfigFile() {
      string[] arrayRawLines=new string[0];
      // More than one match is refused rather than picking one, so the settings never depend on
      // file ordering.
      string[] configFiles=Directory.GetFiles(Application.StartupPath,"*config*.txt");
      if(configFiles.Length>1) {
        MessageBox.Show("Multiple config files found.  Only one is allowed.  Program will now close.");
        return false;
      }
      // With no "*config*.txt" file, the fixed fallback name in the program folder is tried before
      // giving up.
      if(configFiles.Length==1){
        PathConfigFile=configFiles[0];
        arrayRawLines=File.ReadAllLines(PathConfigFile);
      }
      else{
        string pathChannelAssignments=Path.Combine(Application.StartupPath,"cDAQ Channel Assignments 2.6.txt");
        if(!File.Exists(pathChannelAssignments)) {
          MessageBox.Show("Config file not found in \""+Application.StartupPath+"\".  Program will now close.");
          return false;
        }
        PathConfigFile=pathChannelAssignments;
        arrayRawLines=File.ReadAllLines(PathConfigFile);
      }
      // Both the title and the channel list are reset before parsing, so calling this again starts
      // from defaults instead of appending duplicate channels.
      CompanyNameTitle="SAMPLE PERFUSION LAB";
      ChannelAssignments.ListChannelAssignments=new List<ChannelAssignment>();
      for(int i=0;i<arrayRawLines.Length;i++) {
        // Keys must start in the first column; lines are not trimmed, so an indented key or "#" is
        // not recognised here.
        if(arrayRawLines[i].StartsWith("#")) {//comment
          continue;
        }
        // The length check requires a non-empty value; "CompanyName=" alone is exactly 12
        // characters and is ignored. This test and the PumpShoeSize test sit outside the else-if
        // chain below, so such lines also reach the channel branch when they contain at least four
        // commas.
        if(arrayRawLines[i].StartsWith("CompanyName=")
          && arrayRawLines[i].Length>12) 
        {
          CompanyNameTitle=arrayRawLines[i].Substring(12);
        }
        if(arrayRawLines[i].StartsWith("PumpShoeSize=")
          && arrayRawLines[i].Length>13) 
        {
          // The value must match exactly; an unrecognised value, including "17 " with a trailing
          // space, falls to the default, which is the same 1.7 as "17".
          switch(arrayRawLines[i].Substring(13)) {
            default:
              FormSetup.PumpShoeFlow=1.7;
              break;
            case "14":
              FormSetup.PumpShoeFlow=.13;
              break;
            case "Reglo":
              FormSetup.PumpShoeFlow=.031;
              break;
            case "16":
              FormSetup.PumpShoeFlow=.48;
              break;
            case "25":
              FormSetup.PumpShoeFlow=1;
              break;
            case "17":
              FormSetup.PumpShoeFlow=1.7;
              break;
            case "18":
              FormSetup.PumpShoeFlow=2.3;
              break;
          }
        }
        if(arrayRawLines[i].StartsWith("PumpRpmMax=")
          && arrayRawLines[i].Length>11)
        {
          string value=arrayRawLines[i].Substring(11);
          // The fallback is applied when parsing fails, so "PumpRpmMax=abc" sets RpmMax to 600,
          // while "PumpRpmMax=700" fails the range check and leaves RpmMax unchanged.
          double valueD=600;//600 is maximum allowed
          try {
            valueD=double.Parse(value);
          }
          catch { }
          if(valueD>0 && valueD<=600) {
            FormSetup.RpmMax=valueD;
          }
        }
        else if(arrayRawLines[i].StartsWith("ConcentratePercentCPA=")
          && arrayRawLines[i].Length>22)
        {
          string value=arrayRawLines[i].Substring(22);
          // As with PumpRpmMax, an unparsable value applies the default of 75; values of 0 or
          // above 100 are rejected and leave ConcPercCpa unchanged.
          double valueD=75;//75 is default
          try {
            valueD=double.Parse(value);
          }
          catch { }
          if(valueD>0 && valueD<=100) {
            FormSetup.ConcPercCpa=valueD;
          }
        }
        else if(arrayRawLines[i].StartsWith("PumpGainP=")
          && arrayRawLines[i].Length>10)
        {
          string value=arrayRawLines[i].Substring(10);
          // The configured number is divided by 1000, so "PumpGainP=5" gives Pval 0.005, and an
          // unparsable value gives the default 0.003; zero or negative values leave Pval
          // unchanged.
          double valueD=3;
          try {
            valueD=double.Parse(value);
          }
          catch {
          }
          if(valueD>0) {
            FormPumpFlow.Pval=valueD/1000;
          }
        }
        else if(arrayRawLines[i].StartsWith("PumpGainI=")
          && arrayRawLines[i].Length>10) 
        {
          string value=arrayRawLines[i].Substring(10);
          // Same rule as PumpGainP: "PumpGainI=2" gives Ival 0.002, and bad text gives 0.003.
          double valueD=3;
          try {
            valueD=double.Parse(value);
          }
          catch {
          }
          if(valueD>0) {
            FormPumpFlow.Ival=valueD/1000;
          }
        }
        else if(arrayRawLines[i].StartsWith("ShowSimulationSliders=True")) {
          FormSetup.ShowSimulationSliders=true;
        }
        else if(arrayRawLines[i].StartsWith("PressureCalibrate0=")
          && arrayRawLines[i].Length>19) 
        {
          // Unlike the pump keys, an unparsable value changes nothing, because the assignment sits
          // inside the try; accepted values are 0 or more and below 80.
          try {
            double d=double.Parse(arrayRawLines[i].Substring(19));
            if(0<=d && d<80) {
              FormCalibratePress.PressureCalibrate0=d;
            }
          }
          catch { }
        }
        else if(arrayRawLines[i].StartsWith("PressureCalibrate300=")
          && arrayRawLines[i].Length>21) 
        {
          try {
            // Same range as PressureCalibrate0; a value of 80 or more is silently dropped.
            double d=double.Parse(arrayRawLines[i].Substring(21));
            if(0<=d && d<80) {
              FormCalibratePress.PressureCalibrate300=d;
            }
          }
          catch { }
        }
        else if(arrayRawLines[i].StartsWith("ShowElapsedFlow=False")) {
          ShowElapsedFlow=false;
        }
        else if(arrayRawLines[i].StartsWith("LegendTempMax=")
          && arrayRawLines[i].Length > 14) {
          // Each Legend key sets the same property on the left Graph and the right GraphSlide so
          // both axes agree. A parse error, a missing named control or a null CtrlGraphs throws
          // inside the try and is swallowed, leaving the control at its prior value.
          try {
            Double val=Double.Parse(arrayRawLines[i].Substring(14));
            ((Graph)CtrlGraphs.Controls["graphTemp"]).LegendYMaximum=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideTemp"]).LegendYMaximum=val;
          }
          catch { }
        }
        else if(arrayRawLines[i].StartsWith("LegendTempMin=")
          && arrayRawLines[i].Length > 14) {
          try {
            Double val=Double.Parse(arrayRawLines[i].Substring(14));
            ((Graph)CtrlGraphs.Controls["graphTemp"]).LegendYMinimum=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideTemp"]).LegendYMinimum=val;
          }
          catch { }
        }
        else if(arrayRawLines[i].StartsWith("LegendTempMajTick=")
          && arrayRawLines[i].Length > 18) {
          try {
            Double val=Double.Parse(arrayRawLines[i].Substring(18));
            ((Graph)CtrlGraphs.Controls["graphTemp"]).LegendYMajorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideTemp"]).LegendYMajorTick=val;
          }
          catch { }
        }
        else if(arrayRawLines[i].StartsWith("LegendTempMinTick=")
          && arrayRawLines[i].Length > 18) {
          try {
            Double val=Double.Parse(arrayRawLines[i].Substring(18));
            ((Graph)CtrlGraphs.Controls["graphTemp"]).LegendYMinorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideTemp"]).LegendYMinorTick=val;
          }
          catch { }
        }
        else if(arrayRawLines[i].StartsWith("LegendPressureMax=")
          && arrayRawLines[i].Length>18)
        {
          try {
            // Pressure limits are also copied to the test slider's range so the simulated value
            // cannot leave the plotted axis.
            double val=double.Parse(arrayRawLines[i].Substring(18));
            ((Graph)CtrlGraphs.Controls["graphPressure"]).LegendYMaximum=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlidePressure"]).LegendYMaximum=val;
            ((Slider)CtrlGraphs.Controls["slideTestPressure"]).RangeMaximum=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendPressureMin=") 
          && arrayRawLines[i].Length > 18)
        {
          try {
            double val=double.Parse(arrayRawLines[i].Substring(18));
            ((Graph)CtrlGraphs.Controls["graphPressure"]).LegendYMinimum=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlidePressure"]).LegendYMinimum=val;
            ((Slider)CtrlGraphs.Controls["slideTestPressure"]).RangeMinimum=val;
          }
          catch 
          {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendPressureMajTick=") 
          && arrayRawLines[i].Length > 22) 
        {
          try {
            // The slider tick intervals follow the pressure axis ticks as well.
            double val=double.Parse(arrayRawLines[i].Substring(22));
            ((Graph)CtrlGraphs.Controls["graphPressure"]).LegendYMajorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlidePressure"]).LegendYMajorTick=val;
            ((Slider)CtrlGraphs.Controls["slideTestPressure"]).MajorTickInterval=val;
          }
          catch 
          {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendPressureMinTick=")
          && arrayRawLines[i].Length>22)
        {
          try {
            double val=double.Parse(arrayRawLines[i].Substring(22));
            ((Graph)CtrlGraphs.Controls["graphPressure"]).LegendYMinorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlidePressure"]).LegendYMinorTick=val;
            ((Slider)CtrlGraphs.Controls["slideTestPressure"]).MinorTickInterval=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendFlowMax=")
          && arrayRawLines[i].Length>14)
        {
          try {
            // Flow axis keys touch only the two flow graphs; no slider is linked.
            double val=double.Parse(arrayRawLines[i].Substring(14));
            ((Graph)CtrlGraphs.Controls["graphFlow"]).LegendYMaximum=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideFlow"]).LegendYMaximum=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendFlowMin=")
          && arrayRawLines[i].Length > 14) {
          try {
            double val=double.Parse(arrayRawLines[i].Substring(14));
            ((Graph)CtrlGraphs.Controls["graphFlow"]).LegendYMinimum=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideFlow"]).LegendYMinimum=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendFlowMajTick=")
          && arrayRawLines[i].Length > 18) {
          try {
            double val=double.Parse(arrayRawLines[i].Substring(18));
            ((Graph)CtrlGraphs.Controls["graphFlow"]).LegendYMajorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideFlow"]).LegendYMajorTick=val;
          }
          catch 
          {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendFlowMinTick=")
          && arrayRawLines[i].Length > 18) {
          try {
            double val=double.Parse(arrayRawLines[i].Substring(18));
            ((Graph)CtrlGraphs.Controls["graphFlow"]).LegendYMinorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideFlow"]).LegendYMinorTick=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendXLeftSpan=") 
          && arrayRawLines[i].Length>16) 
        {
          try {
            // Parsed with TimeSpan.Parse, so "00:10:00" gives a ten-minute span; Left keys apply
            // to the four Graph controls, including the concentration graph.
            TimeSpan val=TimeSpan.Parse(arrayRawLines[i].Substring(16));
            ((Graph)CtrlGraphs.Controls["graphTemp"]).LegendXSpan=val;
            ((Graph)CtrlGraphs.Controls["graphPressure"]).LegendXSpan=val;
            ((Graph)CtrlGraphs.Controls["graphFlow"]).LegendXSpan=val;
            ((Graph)CtrlGraphs.Controls["graphConc"]).LegendXSpan=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendXLeftMajorTick=") 
          && arrayRawLines[i].Length>21) 
        {
          try {
            TimeSpan val=TimeSpan.Parse(arrayRawLines[i].Substring(21));
            ((Graph)CtrlGraphs.Controls["graphTemp"]).LegendXMajorTick=val;
            ((Graph)CtrlGraphs.Controls["graphPressure"]).LegendXMajorTick=val;
            ((Graph)CtrlGraphs.Controls["graphFlow"]).LegendXMajorTick=val;
            ((Graph)CtrlGraphs.Controls["graphConc"]).LegendXMajorTick=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendXLeftMinorTick=") 
          && arrayRawLines[i].Length>21) 
        {
          try {
            TimeSpan val=TimeSpan.Parse(arrayRawLines[i].Substring(21));
            ((Graph)CtrlGraphs.Controls["graphTemp"]).LegendXMinorTick=val;
            ((Graph)CtrlGraphs.Controls["graphPressure"]).LegendXMinorTick=val;
            ((Graph)CtrlGraphs.Controls["graphFlow"]).LegendXMinorTick=val;
            ((Graph)CtrlGraphs.Controls["graphConc"]).LegendXMinorTick=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendXRightSpan=") 
          && arrayRawLines[i].Length>17) {
          try {
            // Right keys apply to the four GraphSlide controls instead of the Graph controls.
            TimeSpan val=TimeSpan.Parse(arrayRawLines[i].Substring(17));
            ((GraphSlide)CtrlGraphs.Controls["graphSlideTemp"]).LegendXSpan=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlidePressure"]).LegendXSpan=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideFlow"]).LegendXSpan=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideConc"]).LegendXSpan=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendXRightMajorTick=") 
          && arrayRawLines[i].Length>22) 
        {
          try {
            TimeSpan val=TimeSpan.Parse(arrayRawLines[i].Substring(22));
            ((GraphSlide)CtrlGraphs.Controls["graphSlideTemp"]).LegendXMajorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlidePressure"]).LegendXMajorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideFlow"]).LegendXMajorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideConc"]).LegendXMajorTick=val;
          }
          catch {
          }
        }
        else if(arrayRawLines[i].StartsWith("LegendXRightMinorTick=") 
          && arrayRawLines[i].Length>22) 
        {
          try {
            TimeSpan val=TimeSpan.Parse(arrayRawLines[i].Substring(22));
            ((GraphSlide)CtrlGraphs.Controls["graphSlideTemp"]).LegendXMinorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlidePressure"]).LegendXMinorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideFlow"]).LegendXMinorTick=val;
            ((GraphSlide)CtrlGraphs.Controls["graphSlideConc"]).LegendXMinorTick=val;
          }
          catch {
          }
        }
        else {//channel settings
          // Blank lines and unknown keys without commas are dropped here without a message.
          if(!arrayRawLines[i].Contains(",")) {
            continue;
          }
          string[] fields=arrayRawLines[i].Split(',');
          // A line with fewer than five comma-separated fields has no channel field, so it is
          // skipped.
          if(fields.Length<5) {//this is not a channel assignment, must not contain commas
            continue;
          }
          //now, we're pretty sure this is supposed to be a channel assignment
          for(int j=4;j<fields.Length;j++) {
            // One assignment is created per channel field, with the module columns 0 to 3 copied
            // into each one.
            ChannelAssignment channelAssignment=new ChannelAssignment();
            string module=fields[0].Trim();
            // A one-character chassis such as "1" becomes "cDAQ1", and module "2" becomes "Mod2";
            // SetModulesPresent later joins the two into the DAQmx device name "cDAQ1Mod2".
            if(module.Length==1) {
              module="cDAQ"+module;
            }
            channelAssignment.ChassisName=module;
            module=fields[1].Trim();
            if(module.Length==1) {
              module="Mod"+module;
            }
            channelAssignment.ModuleName=module;
            string moduleModel=fields[2].Trim();
            // "NI 9211" is stored as "9211" so it can be matched by the switch below;
            // SetModulesPresent adds the "NI " back when comparing product types.
            if(moduleModel.StartsWith("NI ") && moduleModel.Length>3) {
              moduleModel=moduleModel.Substring(3);
            }
            channelAssignment.ModuleModel=moduleModel;
            channelAssignment.ModuleComment=fields[3].Trim();
            // A field with no '[' stops the loop for the rest of this line, so later channel
            // fields on the same line are not read.
            int iStart=fields[j].IndexOf('[');
            if(iStart==-1) {
              break;
            }
            string dataLabelAndChan=fields[j].Substring(0,iStart);
            // Spaces are removed and the text is lower-cased, so " AI 0 " becomes "ai0".
            channelAssignment.Channel=dataLabelAndChan.Replace(" ","").ToLower();
            bool isError=false;
            // The module model alone decides the channel type, except for 9207, where the channel
            // number decides it.
            switch(moduleModel) {
              case "9211":
              case "9213":
                channelAssignment.ChannelType=EnumChannelTypes.Temperature;
                break;
              case "9207":
                // The channel text after its first two characters must be an integer: "ai3" gives
                // Pressure and "ai8" gives Concentration. Non-numeric text makes int.Parse throw
                // out of this method.
                int ch=int.Parse(channelAssignment.Channel.Substring(2));
                if(ch<8) {
                  channelAssignment.ChannelType=EnumChannelTypes.Pressure;
                }
                else {
                  channelAssignment.ChannelType=EnumChannelTypes.Concentration;
                }
                break;
              case "9237":
                channelAssignment.ChannelType=EnumChannelTypes.Pressure;
                break;
              case "9203":
                channelAssignment.ChannelType=EnumChannelTypes.Concentration;
                break;
              case "9263":
                channelAssignment.ChannelType=EnumChannelTypes.PumpsOut;
                break;
              case "9481":
                channelAssignment.ChannelType=EnumChannelTypes.RelayOut;
                break;
              case "Reglo":
                channelAssignment.ChannelType=EnumChannelTypes.PumpsOut;
                break;
              // The message is shown once per bad line, because the break below ends the loop
              // before any channel from that line is added.
              default://invalid module type
                MessageBox.Show("Invalid Module Model: "+moduleModel);
                isError=true;
                break;
            }
            if(isError) {
              break;
            }
            // All ']' characters are removed, leaving the optional colour after a second '['. For
            // example, " ai 0 [PP_Arterial [Red]]" becomes "PP_Arterial [Red".
            string dataLabel=fields[j].Substring(iStart+1).Replace("]","").Trim();
            if(dataLabel.StartsWith("not used")) {
              dataLabel=dataLabel.Substring(8);
            }
            // The prefix tests run in sequence and each one strips its three characters, so with
            // stacked prefixes such as "PP_MP_x" the later match wins (Pump, label "x").
            if(dataLabel.StartsWith("PP_")) {
              channelAssignment.PidIndexKey=EnumPidIndexKeys.Pressure;
              dataLabel=dataLabel.Substring(3);
            }
            if(dataLabel.StartsWith("TT_")) {
              channelAssignment.PidIndexKey=EnumPidIndexKeys.Temperature;
              dataLabel=dataLabel.Substring(3);
            }
            if(dataLabel.StartsWith("T2_")) {
              channelAssignment.PidIndexKey=EnumPidIndexKeys.Temperature2;
              dataLabel=dataLabel.Substring(3);
            }
            if(dataLabel.StartsWith("LL_")) {
              channelAssignment.PidIndexKey=EnumPidIndexKeys.ReservoirLevel;
              dataLabel=dataLabel.Substring(3);
            }
            if(dataLabel.StartsWith("MP_")) {
              channelAssignment.PidIndexKey=EnumPidIndexKeys.Pump;
              dataLabel=dataLabel.Substring(3);
            }
            if(dataLabel.StartsWith("P2_")) {
              channelAssignment.PidIndexKey=EnumPidIndexKeys.Pump2;
              dataLabel=dataLabel.Substring(3);
            }
            // For "Arterial [Red" the colour is "Red", taken by Color.FromName; "#" values go
            // through ColorTranslator.FromHtml, an empty colour gives Gainsboro, and the label
            // becomes "Arterial".
            iStart=dataLabel.IndexOf('[');
            if(iStart!=-1) {
              string color=dataLabel.Substring(iStart+1);
              if(color=="") {
                channelAssignment.ChannelColor=Color.Gainsboro;
              }
              else if(color.StartsWith("#")) {
                channelAssignment.ChannelColor=ColorTranslator.FromHtml(color);
              }
              else {
                channelAssignment.ChannelColor=Color.FromName(color);
              }
              dataLabel=dataLabel.Substring(0,iStart).Trim();
            }
            else {
              // Without an explicit colour, temperature channels ai0 to ai7 get a fixed palette,
              // pressure channels get orange, and everything else, including empty labels, gets
              // Gainsboro.
              if(dataLabel.StartsWith("not used") || dataLabel=="") {
                channelAssignment.ChannelColor=Color.Gainsboro;
              }
              else if(channelAssignment.ChannelType==EnumChannelTypes.Temperature) {
                switch(channelAssignment.Channel) {
                  case "ai0":
                    channelAssignment.ChannelColor=Color.Red;
                    break;
                  case "ai1":
                    channelAssignment.ChannelColor=Color.Blue;
                    break;
                  case "ai2":
                    channelAssignment.ChannelColor=Color.Yellow;
                    break;
                  case "ai3":
                    channelAssignment.ChannelColor=Color.LightSalmon;
                    break;
                  case "ai4":
                    channelAssignment.ChannelColor=Color.Green;
                    break;
                  case "ai5":
                    channelAssignment.ChannelColor=Color.SaddleBrown;
                    break;
                  case "ai6":
                    channelAssignment.ChannelColor=Color.Purple;
                    break;
                  case "ai7":
                    channelAssignment.ChannelColor=Color.Orange;
                    break;
                  default:
                    channelAssignment.ChannelColor=Color.Gainsboro;
                    break;
                }
              }
              else if(channelAssignment.ChannelType==EnumChannelTypes.Pressure) {
                channelAssignment.ChannelColor=Color.Orange;
              }
              else {
                channelAssignment.ChannelColor=Color.Gainsboro;
              }
            }
            channelAssignment.DisplayedName=dataLabel;
            // Every entry starts as absent; only SetModulesPresent can mark it present.
            channelAssignment.IsPresent=false;
            ChannelAssignments.ListChannelAssignments.Add(channelAssignment);
          }//channel j loop
        }
      }
      return true;
    }

    /// <summary>
    /// Mutates the IsPresent flag of each list entry in place; there is no return value and nothing
    /// is removed from the list.
    /// </summary>
    private void SetModulesPresent() {
      for(int i=0;i<ChannelAssignments.ListChannelAssignments.Count;i++) {
        // Chassis names beginning "COM" are treated as serial devices and are present only if an
        // exact port name matches.
        if(ChannelAssignments.ListChannelAssignments[i].ChassisName.StartsWith("COM")) {
          string[] availablePorts=SerialPort.GetPortNames();
          ChannelAssignments.ListChannelAssignments[i].IsPresent=false;
          for(int p=0;p<availablePorts.Length;p++) {
            if(availablePorts[p]==ChannelAssignments.ListChannelAssignments[i].ChassisName) {
              ChannelAssignments.ListChannelAssignments[i].IsPresent=true;
            }
          }
        }
        try {
          // The DAQmx check runs for every entry, serial ones included. It can only set IsPresent
          // to true; if the lookup throws, the entry keeps its earlier value.
          Device module=DaqSystem.Local.LoadDevice(ChannelAssignments.ListChannelAssignments[i].ChassisName+ChannelAssignments.ListChannelAssignments[i].ModuleName);
          // The product type must begin with "NI " plus the stored model, e.g. "NI 9211" for model
          // "9211".
          if(module.ProductType.StartsWith("NI "+ChannelAssignments.ListChannelAssignments[i].ModuleModel)) {
            ChannelAssignments.ListChannelAssignments[i].IsPresent=true;
          }
        }
        catch {
          //nothing to do
        }
      }//End for
    }

    /// <summary>
    /// Rebuilds all columns and rows from the current list on every call, so it is also used to
    /// refresh after a channel is edited.
    /// </summary>
    private void FillGrid() {
      gridMain.BeginUpdate();
      gridMain.Columns.Clear();
      ODGridColumn col=new ODGridColumn("Chassis",45);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("Module",45);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("Model",45);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("ModComment",90);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("Present",50);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("Chan",35);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("Type",85);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("IndexKey",75);
      gridMain.Columns.Add(col);
      // An untitled column that shows a coloured dash as a swatch for input channels.
      col=new ODGridColumn("",35);
      gridMain.Columns.Add(col);
      col=new ODGridColumn("Displayed Name",100);
      gridMain.Columns.Add(col);
      gridMain.Rows.Clear();
      ODGridRow row;
      ODGridCell cell;
      for(int i=0;i<ChannelAssignments.ListChannelAssignments.Count;i++) {
        row=new ODGridRow();
        // A grey spacer row with Tag -1 is added before each new module (a new module name or
        // chassis). The module columns are filled only on the first channel of that module, so
        // channels of one module must be listed next to each other.
        if(i==0 || ChannelAssignments.ListChannelAssignments[i-1].ModuleName != ChannelAssignments.ListChannelAssignments[i].ModuleName
          || ChannelAssignments.ListChannelAssignments[i-1].ChassisName != ChannelAssignments.ListChannelAssignments[i].ChassisName) {
          //spacer row
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.ColorBackG=Color.LightGray;
          gridMain.Rows.Add(row);
          // The -1 tag is what the double-click handler checks so that spacer rows open no editor.
          row.Tag=-1;
          row=new ODGridRow();
        }
        // Module columns are filled only on the first channel of each module; the other rows of
        // that module leave them blank.
        if(i==0 || ChannelAssignments.ListChannelAssignments[i-1].ModuleName!=ChannelAssignments.ListChannelAssignments[i].ModuleName
          || ChannelAssignments.ListChannelAssignments[i-1].ChassisName!=ChannelAssignments.ListChannelAssignments[i].ChassisName) {
          row.Cells.Add(ChannelAssignments.ListChannelAssignments[i].ChassisName);
          row.Cells.Add(ChannelAssignments.ListChannelAssignments[i].ModuleName);
          row.Cells.Add(ChannelAssignments.ListChannelAssignments[i].ModuleModel);
          row.Cells.Add(ChannelAssignments.ListChannelAssignments[i].ModuleComment);
          row.Cells.Add(ChannelAssignments.ListChannelAssignments[i].IsPresent?"Y":"N");
        }
        else {
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
          row.Cells.Add("");
        }
        row.Cells.Add(ChannelAssignments.ListChannelAssignments[i].Channel);//actual data line ai0, AI1, etc
        row.Cells.Add(ChannelAssignments.ListChannelAssignments[i].ChannelType.ToString());
        // The cell is labelled from PidIndexKey, with None shown as blank.
        switch(ChannelAssignments.ListChannelAssignments[i].PidIndexKey) {
          case EnumPidIndexKeys.None:
            row.Cells.Add("");
            break;
          case EnumPidIndexKeys.Pressure:
            row.Cells.Add("Pressure");
            break;
          case EnumPidIndexKeys.Pump:
            row.Cells.Add("Pump");
            break;
          case EnumPidIndexKeys.Pump2:
            row.Cells.Add("Pump2");
            break;
          case EnumPidIndexKeys.ReservoirLevel:
            row.Cells.Add("ReservLevel");
            break;
          case EnumPidIndexKeys.Temperature:
            row.Cells.Add("Temperature");
            break;
          case EnumPidIndexKeys.Temperature2:
            row.Cells.Add("Temp2");
            break;
        }
        // Output channels get an empty swatch cell and a name drawn in their channel colour. Input
        // channels get a dash in their colour, made invisible against the dark background when the
        // name is empty, followed by the name in Gainsboro.
        switch(ChannelAssignments.ListChannelAssignments[i].ChannelType) {
          case EnumChannelTypes.PumpsOut:
          case EnumChannelTypes.RelayOut:
            cell=new ODGridCell("");
            row.Cells.Add(cell);
            cell=new ODGridCell(ChannelAssignments.ListChannelAssignments[i].DisplayedName);
            cell.ColorText=ChannelAssignments.ListChannelAssignments[i].ChannelColor;
            cell.ColorBackG=Color.FromArgb(5,10,30);
            row.Cells.Add(cell);
            break;
          case EnumChannelTypes.Temperature:
          case EnumChannelTypes.Pressure:
          case EnumChannelTypes.Concentration:
            cell=new ODGridCell("————");
            cell.Bold=YN.No;
            if(ChannelAssignments.ListChannelAssignments[i].DisplayedName=="") {
              cell.ColorText=Color.FromArgb(5,10,30);
            }
            else {
              cell.ColorText=ChannelAssignments.ListChannelAssignments[i].ChannelColor;
            }
            cell.ColorBackG=Color.FromArgb(5,10,30);
            row.Cells.Add(cell);
            cell=new ODGridCell(ChannelAssignments.ListChannelAssignments[i].DisplayedName);
            cell.ColorText=Color.Gainsboro;
            cell.ColorBackG=Color.FromArgb(5,10,30);
            row.Cells.Add(cell);
            break;
        }
        // The tag is an index into the list, so the list must not be reordered without calling
        // this method again.
        row.Tag=i;//for right click and edit, etc.
        gridMain.Rows.Add(row);
      }//End for
      gridMain.EndUpdate(false);
    }

    /// <summary>
    /// Spacer rows carry Tag -1 and are ignored.
    /// </summary>
    private void gridMain_CellDoubleClick(object sender,ODGridClickEventArgs e) {
      if((int)gridMain.Rows[e.Row].Tag==-1) {
        return;
      }
      FormChannelEdit formCE=new FormChannelEdit();
      // The list entry itself is handed to the editor; the grid is redrawn only when the editor
      // does not return Cancel.
      formCE.MyChannelAssignment=ChannelAssignments.ListChannelAssignments[(int)gridMain.Rows[e.Row].Tag];
      formCE.ShowDialog();
      if(formCE.DialogResult==DialogResult.Cancel) {
        return;
      }
      FillGrid();
    }

    /// <summary>
    /// A new pronouncement time is taken only when the dialog returns OK; any other result leaves
    /// the stored time and the text box unchanged.
    /// </summary>
    private void butChangePronouncement_Click(object sender,EventArgs e) {
      FormPronounceTime formPT=new FormPronounceTime();
      formPT.DateTimePronouncement=DateTimePronouncement;
      formPT.ShowDialog();
      if(formPT.DialogResult!=DialogResult.OK) {
        return;
      }
      DateTimePronouncement=formPT.DateTimePronouncement;
      if(DateTimePronouncement.Year<1880) {
        textTimePronouncement.Text="";
      }
      else {
        textTimePronouncement.Text=DateTimePronouncement.ToShortDateString()+" "+DateTimePronouncement.ToShortTimeString();
      }
    }

    private void butOK_Click(object sender,EventArgs e) {
      // The sub-lists are built here, after any edits made in the grid, and before the dialog
      // returns OK to its caller.
      ChannelAssignments.SetSubLists();
      DialogResult=System.Windows.Forms.DialogResult.OK;
    }

    private void butCancel_Click(object sender,EventArgs e) {
      // The same result a failed config load produces, so the caller sees no difference between
      // quitting and a missing file.
      DialogResult=System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout; the grid's SelectionMode is None, so double-clicking a row is its
		/// only interaction, and the buttons labelled Start and Quit are butOK and butCancel.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartup));
			this.butCancel = new LanroNo.Button();
			this.butOK = new LanroNo.Button();
			this.butChangePronouncement = new LanroNo.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.textTimePronouncement = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.gridMain = new LanroNo.ODGrid();
			this.SuspendLayout();
			// 
			// butCancel
			// 
			this.butCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butCancel.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butCancel.ColorPerimeter = System.Drawing.Color.Empty;
			this.butCancel.CornerRadius = 4F;
			this.butCancel.IsLit = false;
			this.butCancel.Location = new System.Drawing.Point(652, 541);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(70, 39);
			this.butCancel.TabIndex = 42;
			this.butCancel.Text = "Quit";
			this.butCancel.UseVisualStyleBackColor = true;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butOK
			// 
			this.butOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butOK.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butOK.ColorPerimeter = System.Drawing.Color.Empty;
			this.butOK.CornerRadius = 4F;
			this.butOK.IsLit = false;
			this.butOK.Location = new System.Drawing.Point(564, 541);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(70, 39);
			this.butOK.TabIndex = 125;
			this.butOK.Text = "Start";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// butChangePronouncement
			// 
			this.butChangePronouncement.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.butChangePronouncement.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butChangePronouncement.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butChangePronouncement.ColorPerimeter = System.Drawing.Color.Empty;
			this.butChangePronouncement.CornerRadius = 4F;
			this.butChangePronouncement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butChangePronouncement.IsLit = false;
			this.butChangePronouncement.Location = new System.Drawing.Point(332, 510);
			this.butChangePronouncement.Name = "butChangePronouncement";
			this.butChangePronouncement.Size = new System.Drawing.Size(70, 25);
			this.butChangePronouncement.TabIndex = 131;
			this.butChangePronouncement.Text = "Change";
			this.butChangePronouncement.UseVisualStyleBackColor = true;
			this.butChangePronouncement.Click += new System.EventHandler(this.butChangePronouncement_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(41, 512);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(147, 19);
			this.label6.TabIndex = 130;
			this.label6.Text = "DateTime of Pronouncement:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// textTimePronouncement
			// 
			this.textTimePronouncement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.textTimePronouncement.Location = new System.Drawing.Point(195, 513);
			this.textTimePronouncement.Name = "textTimePronouncement";
			this.textTimePronouncement.ReadOnly = true;
			this.textTimePronouncement.Size = new System.Drawing.Size(131, 20);
			this.textTimePronouncement.TabIndex = 129;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(44, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(678, 29);
			this.label1.TabIndex = 34;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.DarkRed;
			this.label2.Location = new System.Drawing.Point(15, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(273, 19);
			this.label2.TabIndex = 134;
			this.label2.Text = "1. Verify hardware modules are present";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.DarkRed;
			this.label3.Location = new System.Drawing.Point(12, 487);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(620, 19);
			this.label3.TabIndex = 135;
			this.label3.Text = "2. Enter time of pronouncement, if known.  Estimate is fine.";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(408, 511);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(227, 19);
			this.label8.TabIndex = 141;
			this.label8.Text = "This can also be set or changed later";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// gridMain
			// 
			this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridMain.HScrollVisible = false;
			this.gridMain.Location = new System.Drawing.Point(44, 57);
			this.gridMain.Name = "gridMain";
			this.gridMain.ScrollValue = 0;
			this.gridMain.SelectionMode = LanroNo.GridSelectionMode.None;
			this.gridMain.Size = new System.Drawing.Size(678, 426);
			this.gridMain.TabIndex = 123;
			this.gridMain.Title = "NI Channel Assignments";
			this.gridMain.TranslationName = null;
			this.gridMain.CellDoubleClick += new LanroNo.ODGridClickEventHandler(this.gridMain_CellDoubleClick);
			// 
			// FormStartup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.ClientSize = new System.Drawing.Size(734, 589);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textTimePronouncement);
			this.Controls.Add(this.butChangePronouncement);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.gridMain);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.label1);
			this.Name = "FormStartup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Startup";
			this.Load += new System.EventHandler(this.FormStartup_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


	}
}
