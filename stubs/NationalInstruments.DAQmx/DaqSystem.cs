// Stand-in for the NI-DAQmx driver: the local system, its devices and the driver's exception, answered from the simulation file; no hardware is used.
using System;

namespace NationalInstruments.DAQmx {
	public class DaqSystem {
		private static readonly DaqSystem _Local=new DaqSystem();

		private DaqSystem() {
		}

		public static DaqSystem Local {
			get {
				return _Local;
			}
		}

		///<summary>Throws DaqException when the device is not declared in the simulation file.</summary>
		public Device LoadDevice(string deviceName) {
			string productType=Simulation.GetProductType(deviceName);
			if(productType==null) {
				throw new DaqException("Device identifier is invalid: "+deviceName
					+". Simulated devices are declared in the file named by "+Simulation.EnvironmentVariable+".");
			}
			return new Device(deviceName,productType);
		}
	}

	public class Device {
		private string _DeviceID;
		private string _ProductType;

		internal Device(string deviceID,string productType) {
			_DeviceID=deviceID;
			_ProductType=productType;
		}

		public string DeviceID {
			get {
				return _DeviceID;
			}
		}

		///<summary>For example "NI 9211".</summary>
		public string ProductType {
			get {
				return _ProductType;
			}
		}
	}

	public class DaqException:Exception {
		public DaqException(string message):base(message) {
		}
	}
}
