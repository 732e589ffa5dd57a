// Stand-in for the NI-DAQmx driver: the enumerations the program names.
namespace NationalInstruments.DAQmx {
	public enum AIThermocoupleType {
		T
	}

	public enum AITemperatureUnits {
		DegreesC
	}

	///<summary>The program also passes (AITerminalConfiguration)(-1), meaning the driver's default.</summary>
	public enum AITerminalConfiguration {
		Rse
	}

	public enum AIVoltageUnits {
		Volts
	}

	public enum AOVoltageUnits {
		Volts
	}

	public enum AICurrentUnits {
		Amps
	}

	public enum AIAdcTimingMode {
		HighSpeed
	}

	public enum TaskAction {
		Verify
	}
}
