/*
 * Static pump and critical-level flags plus the critical start time, one copy shared program-wide.
 */
using System;

namespace SybetraPerfusionMonitor
{
    public class Pumps
    {
        public static bool IsArterialOn = false;
        public static bool IsSupplyOn = false;
        public static bool IsWithdrawalOn = false;
        public static bool IsLevelCritical = false;
        public static DateTime DateTimeCriticalStart;
    }
}
