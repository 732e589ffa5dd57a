// Stand-in for the NI-DAQmx driver: the multi-channel reader (readings from the simulation file) and writer (volts printed to standard output).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace NationalInstruments.DAQmx {
	public class AnalogMultiChannelReader {
		private DaqStream _Stream;

		public AnalogMultiChannelReader(DaqStream stream) {
			_Stream=stream;
		}

		///<summary>When true and the caller has a SynchronizationContext (a UI thread), the callback is posted to it and so runs later from the message loop, never inside the caller. Otherwise the callback runs at once on the caller's thread.</summary>
		public bool SynchronizeCallbacks { get; set; }

		///<summary>Reads one sample of every channel now; EndReadSingleSample returns it, or throws the read's DaqException (a disposed task, or a module no longer in the simulation file).</summary>
		public IAsyncResult BeginReadSingleSample(AsyncCallback callback,object state) {
			ReadAsyncResult result=new ReadAsyncResult(state);
			try {
				_Stream.Task.Control(TaskAction.Verify);
				result.Values=Simulation.GetReadings(_Stream.Task.AIChannels.PhysicalNames);
			}
			catch(DaqException ex) {
				result.Error=ex;
			}
			if(callback==null) {
				return result;
			}
			SynchronizationContext context=SynchronizationContext.Current;
			if(SynchronizeCallbacks && context!=null) {
				result.CompletedSynchronously=false;
				context.Post(x => callback(result),null);
			}
			else {
				callback(result);
			}
			return result;
		}

		///<summary>One value per channel, in the order the channels were created.</summary>
		public double[] EndReadSingleSample(IAsyncResult asyncResult) {
			ReadAsyncResult result=asyncResult as ReadAsyncResult;
			if(result==null) {
				throw new ArgumentException("Not a result of BeginReadSingleSample.","asyncResult");
			}
			if(result.Error!=null) {
				throw result.Error;
			}
			return result.Values;
		}

		///<summary>Already complete when it is handed out.</summary>
		private class ReadAsyncResult:IAsyncResult {
			private object _AsyncState;
			private ManualResetEvent _WaitHandle;
			public double[] Values;
			public DaqException Error;

			public ReadAsyncResult(object asyncState) {
				_AsyncState=asyncState;
				CompletedSynchronously=true;
			}

			public object AsyncState {
				get {
					return _AsyncState;
				}
			}

			public WaitHandle AsyncWaitHandle {
				get {
					if(_WaitHandle==null) {
						_WaitHandle=new ManualResetEvent(true);
					}
					return _WaitHandle;
				}
			}

			public bool CompletedSynchronously { get; set; }

			public bool IsCompleted {
				get {
					return true;
				}
			}
		}
	}

	public class AnalogMultiChannelWriter {
		private DaqStream _Stream;

		public AnalogMultiChannelWriter(DaqStream stream) {
			_Stream=stream;
		}

		///<summary>Stored only: writing has no callback.</summary>
		public bool SynchronizeCallbacks { get; set; }

		///<summary>Prints one line per channel, e.g. "cDAQ1Mod4/ao0 2.500 V". The data needs one value per channel, in the order the channels were created.</summary>
		public void WriteSingleSample(bool autoStart,double[] data) {
			_Stream.Task.CheckNotDisposed();
			List<string> listChannels=_Stream.Task.AOChannels.PhysicalNames;
			if(data==null || data.Length!=listChannels.Count) {
				throw new DaqException("Write needs "+listChannels.Count+" values, one per channel, but got "+(data==null ? 0 : data.Length)+".");
			}
			for(int i=0;i<listChannels.Count;i++) {
				Console.WriteLine(listChannels[i]+" "+data[i].ToString("f3",CultureInfo.InvariantCulture)+" V");
			}
		}
	}
}
