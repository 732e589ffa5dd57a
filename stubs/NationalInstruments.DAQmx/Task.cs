// Stand-in for the NI-DAQmx driver: a task with its analog input and output channels; Verify checks each channel's device against the simulation file.
using System;
using System.Collections.Generic;

namespace NationalInstruments.DAQmx {
	/// <summary>
	/// The stub's Verify only looks up each channel's device name in the simulation file. The real
	/// driver also checks channel settings such as ranges against the hardware, so a configuration
	/// it would reject can pass here. CreateVoltageChannel on output channels likewise ignores its
	/// range and units arguments.
	/// </summary>
	public class Task:IDisposable {
		private AIChannelCollection _AIChannels;
		private AOChannelCollection _AOChannels;
		private DaqStream _Stream;
		private bool _IsDisposed;

		public Task() {
			_AIChannels=new AIChannelCollection();
			_AOChannels=new AOChannelCollection();
			_Stream=new DaqStream(this);
		}

		public AIChannelCollection AIChannels {
			get {
				return _AIChannels;
			}
		}

		public AOChannelCollection AOChannels {
			get {
				return _AOChannels;
			}
		}

		public DaqStream Stream {
			get {
				return _Stream;
			}
		}

		///<summary>Verify throws DaqException when a channel's device is not simulated.</summary>
		public void Control(TaskAction action) {
			CheckNotDisposed();
			List<string> listChannels=new List<string>(_AIChannels.PhysicalNames);
			listChannels.AddRange(_AOChannels.PhysicalNames);
			foreach(string channel in listChannels) {
				string device=Simulation.GetDeviceName(channel);
				if(Simulation.GetProductType(device)==null) {
					throw new DaqException("Device "+device+" of physical channel "+channel+" is not present (not in the file named by "
						+Simulation.EnvironmentVariable+").");
				}
			}
		}

		internal void CheckNotDisposed() {
			if(_IsDisposed) {
				throw new DaqException("The task has been disposed.");
			}
		}

		public void Dispose() {
			_IsDisposed=true;
		}
	}

	///<summary>Handed to the readers and writers; it only leads back to its task.</summary>
	public class DaqStream {
		private Task _Task;

		internal DaqStream(Task task) {
			_Task=task;
		}

		internal Task Task {
			get {
				return _Task;
			}
		}
	}

	public class AIChannel {
		private string _PhysicalName;

		internal AIChannel(string physicalName) {
			_PhysicalName=physicalName;
		}

		public string PhysicalName {
			get {
				return _PhysicalName;
			}
		}

		///<summary>Stored only.</summary>
		public AIAdcTimingMode AdcTimingMode { get; set; }
	}

	public class AOChannel {
		private string _PhysicalName;

		internal AOChannel(string physicalName) {
			_PhysicalName=physicalName;
		}

		public string PhysicalName {
			get {
				return _PhysicalName;
			}
		}
	}

	///<summary>Ranges, units and terminal configurations are accepted and ignored: the simulated reading is what the file says.</summary>
	public class AIChannelCollection {
		private List<AIChannel> _ListChannels=new List<AIChannel>();

		internal AIChannelCollection() {
		}

		public int Count {
			get {
				return _ListChannels.Count;
			}
		}

		internal List<string> PhysicalNames {
			get {
				return _ListChannels.ConvertAll(x => x.PhysicalName);
			}
		}

		public AIChannel CreateThermocoupleChannel(string physicalChannelName,string nameToAssignChannel,double minimumValue,double maximumValue,
			AIThermocoupleType thermocoupleType,AITemperatureUnits units)
		{
			return Add(physicalChannelName);
		}

		public AIChannel CreateVoltageChannel(string physicalChannelName,string nameToAssignChannel,AITerminalConfiguration terminalConfiguration,
			double minimumValue,double maximumValue,AIVoltageUnits units)
		{
			return Add(physicalChannelName);
		}

		public AIChannel CreateCurrentChannel(string physicalChannelName,string nameToAssignChannel,AITerminalConfiguration terminalConfiguration,
			double minimumValue,double maximumValue,AICurrentUnits units)
		{
			return Add(physicalChannelName);
		}

		///<summary>The program passes one channel per call, such as "cDAQ1Mod1/ai0".</summary>
		private AIChannel Add(string physicalChannelName) {
			AIChannel channel=new AIChannel(physicalChannelName.Trim());
			_ListChannels.Add(channel);
			return channel;
		}
	}

	public class AOChannelCollection {
		private List<AOChannel> _ListChannels=new List<AOChannel>();

		internal AOChannelCollection() {
		}

		public int Count {
			get {
				return _ListChannels.Count;
			}
		}

		internal List<string> PhysicalNames {
			get {
				return _ListChannels.ConvertAll(x => x.PhysicalName);
			}
		}

		public AOChannel CreateVoltageChannel(string physicalChannelName,string nameToAssignChannel,double minimumValue,double maximumValue,
			AOVoltageUnits units)
		{
			AOChannel channel=new AOChannel(physicalChannelName.Trim());
			_ListChannels.Add(channel);
			return channel;
		}
	}
}
