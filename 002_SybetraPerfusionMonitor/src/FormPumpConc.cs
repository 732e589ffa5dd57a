namespace SybetraPerfusionMonitor {
	/// <summary>
	/// State of the concentration pump (pump 2). FormOR reads and writes these; no dialog shows it.
	/// </summary>
	public static class FormPumpConc {
		/// <summary>True while AUTO concentration follows the ramp (FormRamp.ListGraphPointsRamp).</summary>
		public static bool IsAutomationOn=false;
		/// <summary>Pump 2's speed in RPM, set on every pump update.</summary>
		public static double RPM2=0;
	}
}
