/*
 * Fixed integer codes for the named lines and cannulas of the diagram; 0 is Invalid and the real
 * objects run from 1 to 14.
 */
namespace SybetraPerfusionMonitor
{
    public enum EnumDiagramObjType
    {
        Invalid = 0,
        ArterialLine = 1,
        CrossoverLine = 2,
        ArterialCannula = 3,
        VenousCannula = 4,
        VenousLine1 = 5,
        VenousLine2 = 6,
        VenousLine3 = 7,
        WasteLine = 8,
        WithdrawalLine = 9,
        SupplyLine = 10,
        SuctionLine = 11,
        SupplyConcLine = 12,
        SupplyWashoutLine = 13,
        SupplyPrimeLine = 14,
    }
}
