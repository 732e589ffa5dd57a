namespace SybetraPerfusionMonitor {
	/// <summary>Automation state of the arterial pump. FormOR's Stop clears it; no dialog shows it.</summary>
	public static class FormArterialRPM {
		public static bool IsAutomationOn=false;
	}
}
