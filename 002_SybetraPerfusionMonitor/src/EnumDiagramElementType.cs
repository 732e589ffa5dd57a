/*
 * Fixed codes for diagram element shapes: 0 is Invalid, real kinds 1–4.
 */
namespace SybetraPerfusionMonitor
{
    public enum EnumDiagramElementType
    {
        Invalid = 0,
        Vert = 1,
        Horiz = 2,
        Arc = 3,
        Diag = 4,
    }
}
