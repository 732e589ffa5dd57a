// Stand-in for the NI-DAQmx driver: reads the simulated cDAQ modules and channel readings from the text file named by DAQMX_SIMULATION; no hardware is used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace NationalInstruments.DAQmx {
	///<summary>The simulation file holds lines "cDAQ1Mod1=NI 9211" (a device and its product type) and "cDAQ1Mod1/ai0=21.5" (a channel's reading). Blank lines and lines starting with # are ignored. The file is read again on every call, so it can be edited while the program runs. Without the variable or the file there are no devices.</summary>
	internal static class Simulation {
		public const string EnvironmentVariable="DAQMX_SIMULATION";

		private static Dictionary<string,string> ReadFile() {
			Dictionary<string,string> dict=new Dictionary<string,string>(StringComparer.OrdinalIgnoreCase);
			string path=Environment.GetEnvironmentVariable(EnvironmentVariable);
			if(string.IsNullOrWhiteSpace(path) || !File.Exists(path)) {
				return dict;
			}
			string[] lines;
			try {
				lines=File.ReadAllLines(path);
			}
			catch(IOException) {//being written by an editor right now
				return dict;
			}
			foreach(string rawLine in lines) {
				string line=rawLine.Trim();
				if(line=="" || line.StartsWith("#")) {
					continue;
				}
				int iEquals=line.IndexOf('=');
				if(iEquals<1) {
					continue;
				}
				dict[line.Substring(0,iEquals).Trim()]=line.Substring(iEquals+1).Trim();
			}
			return dict;
		}

		///<summary>The device name is the part of a physical channel name before '/'.</summary>
		public static string GetDeviceName(string physicalChannel) {
			int iSlash=physicalChannel.IndexOf('/');
			if(iSlash==-1) {
				return physicalChannel.Trim();
			}
			return physicalChannel.Substring(0,iSlash).Trim();
		}

		///<summary>Returns null when the device is not declared in the file.</summary>
		public static string GetProductType(string deviceName) {
			string productType;
			if(deviceName==null || deviceName.Contains("/") || !ReadFile().TryGetValue(deviceName.Trim(),out productType)) {
				return null;
			}
			return productType;
		}

		///<summary>One reading per channel, in the order given. A channel missing from the file (or not a number) reads 0.</summary>
		public static double[] GetReadings(List<string> physicalChannels) {
			Dictionary<string,string> dict=ReadFile();
			double[] values=new double[physicalChannels.Count];
			for(int i=0;i<physicalChannels.Count;i++) {
				string text;
				double value;
				if(dict.TryGetValue(physicalChannels[i],out text)
					&& double.TryParse(text,NumberStyles.Float,CultureInfo.InvariantCulture,out value))
				{
					values[i]=value;
				}
			}
			return values;
		}
	}
}
