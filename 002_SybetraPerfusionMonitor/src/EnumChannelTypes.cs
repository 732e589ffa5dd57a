/*
 * Assigns fixed integer codes 0 to 4 to the five channel kinds.
 */
namespace SybetraPerfusionMonitor
{
    public enum EnumChannelTypes
    {
        Temperature = 0,
        Pressure = 1,
        Concentration = 2,
        PumpsOut = 3,
        RelayOut = 4,
    }
}
