namespace SybetraPerfusionMonitor {
	/// <summary>Automation state of the withdrawal pump. FormOR's Stop clears it; no dialog shows it.</summary>
	public static class FormWithdrawalRPM {
		public static bool IsAutomationOn=false;
	}
}
