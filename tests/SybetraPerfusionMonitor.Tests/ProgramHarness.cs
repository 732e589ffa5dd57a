using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace SybetraPerfusionMonitor.Tests {
	///<summary>Runs the program the way a user does: the config file in the program folder (Application.StartupPath, which is the test host's folder here), FormOR shown, Start pressed on the startup screen. Modal dialogs and message boxes are answered from a timer by the test's own handler.</summary>
	internal class ProgramHarness:IDisposable {
		public const string ConfigName="cDAQ Channel Assignments 2.6.txt";
		public FormOR FormOR;
		///<summary>What the DAQmx stand-in and the program printed.</summary>
		public StringWriter Out=new StringWriter();
		///<summary>The texts of the message boxes that were closed.</summary>
		public static List<string> ListMessages=new List<string>();
		private static List<string> _ListFilesMade=new List<string>();
		private TextWriter _OutOld;

		///<summary>The sample config that ships with the program, with some of its lines replaced (key=value or whole lines).</summary>
		public static string SampleConfig(params string[] arrayReplacements) {
			string text=File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,ConfigName));
			for(int i=0;i<arrayReplacements.Length;i+=2) {
				text=text.Replace(arrayReplacements[i],arrayReplacements[i+1]);
			}
			return text;
		}

		public static string WriteProgramFile(string fileName,string text) {
			string path=Path.Combine(Application.StartupPath,fileName);
			File.WriteAllText(path,text);
			_ListFilesMade.Add(path);
			return path;
		}

		///<summary>Devices and readings for the DAQmx stand-in, or null for none.</summary>
		public static void Simulate(string text) {
			if(text==null) {
				Environment.SetEnvironmentVariable("DAQMX_SIMULATION",null);
				return;
			}
			string path=Path.Combine(Path.GetTempPath(),"perfusion-test-sim.txt");
			File.WriteAllText(path,text);
			Environment.SetEnvironmentVariable("DAQMX_SIMULATION",path);
		}

		///<summary>Shows FormOR with the given config and presses Start; each modal form after that goes to answer.</summary>
		public ProgramHarness(string config=null,string simulation=null) {
			SynchronizationContext.SetSynchronizationContext(null);
			ResetStatics();
			Simulate(simulation);
			WriteProgramFile(ConfigName,config??SampleConfig());
			_OutOld=Console.Out;
			Console.SetOut(Out);
			FormOR=new FormOR();
			RunAnswering(form => {
				if(form is FormStartup) {
					Click(form,"butOK");
				}
			},() => FormOR.Show());
			Application.DoEvents();
		}

		///<summary>The program keeps its settings in statics; each test starts from the defaults.</summary>
		public static void ResetStatics() {
			ListMessages.Clear();
			FormSetup.IsTestMode=false;
			FormSetup.ShowSimulationSliders=false;
			FormSetup.PumpShoeFlow=1.7;
			FormSetup.RpmMax=600;
			FormSetup.ConcPercCpa=75;
			FormStartup.ShowElapsedFlow=true;
			FormCalibratePress.PressureCalibrate0=0;
			FormCalibratePress.PressureCalibrate300=50;
			FormPumpFlow.IsAutomationOn=false;
			FormPumpConc.IsAutomationOn=false;
			FormRamp.ListGraphPointsRamp=null;
			Pumps.IsArterialOn=false;
			Pumps.IsSupplyOn=false;
		}

		///<summary>Runs action; every form that opens meanwhile (a dialog or a message box) is handed to answer, once. Mono doesn't tick a timer inside its own Tick, so a dialog that answer itself opens needs a RunAnswering of its own.</summary>
		public static void RunAnswering(Action<Form> answer,Action action) {
			List<Form> listSeen=new List<Form>();
			foreach(Form form in Application.OpenForms) {
				listSeen.Add(form);
			}
			System.Windows.Forms.Timer timer=new System.Windows.Forms.Timer();
			timer.Interval=50;
			timer.Tick+=(sender,e) => {
				List<Form> listOpen=new List<Form>();
				foreach(Form form in Application.OpenForms) {
					listOpen.Add(form);
				}
				foreach(Form form in listOpen) {
					if(listSeen.Contains(form) || !form.Visible) {
						continue;
					}
					listSeen.Add(form);
					if(form.GetType().Name=="MessageBoxForm") {
						ListMessages.Add(GetMessageText(form));
						form.Close();
						continue;
					}
					answer(form);
				}
			};
			timer.Start();
			try {
				action();
			}
			finally {
				timer.Dispose();
			}
		}

		///<summary>Closes message boxes only.</summary>
		public static void RunClosingMessages(Action action) {
			RunAnswering(form => { },action);
		}

		private static string GetMessageText(Form form) {
			foreach(FieldInfo field in form.GetType().GetFields(BindingFlags.NonPublic|BindingFlags.Instance)) {
				if(field.FieldType==typeof(string) && field.Name.Contains("text")) {
					return (string)field.GetValue(form);
				}
			}
			return form.Text;
		}

		///<summary>Calls a form's click handler, as a click on that button does.</summary>
		public static void Click(object form,string buttonName) {
			Call(form,buttonName+"_Click",null,EventArgs.Empty);
		}

		public static object Call(object target,string methodName,params object[] args) {
			MethodInfo method=target.GetType().GetMethod(methodName,BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance|BindingFlags.Static);
			try {
				return method.Invoke(target,args);
			}
			catch(TargetInvocationException ex) {
				throw ex.InnerException;
			}
		}

		public static T Get<T>(object target,string fieldName) {
			return (T)target.GetType().GetField(fieldName,BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance).GetValue(target);
		}

		public static void Set(object target,string fieldName,object value) {
			target.GetType().GetField(fieldName,BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance).SetValue(target,value);
		}

		public T Get<T>(string fieldName) {
			return Get<T>(FormOR,fieldName);
		}

		public CtrlGraphs Graphs {
			get {
				return Get<CtrlGraphs>("gph");
			}
		}

		///<summary>One tick of the main window's timer, and the read callbacks that it starts.</summary>
		public void Tick() {
			Call(FormOR,"timer1_Tick",null,EventArgs.Empty);
			Application.DoEvents();
		}

		public void Dispose() {
			string fileCsv=Get<string>("_FileOutputName");
			if(!FormOR.IsDisposed) {
				FormOR.Close();
				FormOR.Dispose();
			}
			Console.SetOut(_OutOld);
			Simulate(null);
			if(fileCsv!=null && File.Exists(fileCsv)) {
				File.Delete(fileCsv);
				string folderData=Path.GetDirectoryName(Path.GetFullPath(fileCsv));
				if(Directory.GetFileSystemEntries(folderData).Length==0) {
					Directory.Delete(folderData);
				}
			}
			DeleteProgramFiles();
		}

		public static void DeleteProgramFiles() {
			foreach(string path in _ListFilesMade) {
				if(File.Exists(path)) {
					File.Delete(path);
				}
			}
			_ListFilesMade.Clear();
		}
	}
}
