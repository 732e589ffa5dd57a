/*
 * Fixed integer keys for PID entries: 0 means None, real keys 1–6.
 */
namespace SybetraPerfusionMonitor
{
    public enum EnumPidIndexKeys
    {
        None = 0,
        Temperature = 1,
        Temperature2 = 2,
        Pressure = 3,
        ReservoirLevel = 4,
        Pump = 5,
        Pump2 = 6,
    }
}
