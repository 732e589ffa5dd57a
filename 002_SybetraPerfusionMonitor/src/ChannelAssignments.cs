/*
 * Keeps one static master list of channel assignments and splits it by channel type into five
 * static sub-lists. SetSubLists must run after the master list is filled and before
 * IsModulePresent, because the sub-lists are null until then. The sub-lists hold the same objects
 * as the master list, so a change made through either one shows in both.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SybetraPerfusionMonitor
{
    public class ChannelAssignments
    {

        /// <summary>
        /// Must be assigned before SetSubLists runs, which removes entries from it in place.
        /// </summary>
        public static List<ChannelAssignment> ListChannelAssignments;
        public static List<ChannelAssignment> ListChannelsTemperature;
        public static List<ChannelAssignment> ListChannelsPressure;
        public static List<ChannelAssignment> ListChannelsConcentration;
        public static List<ChannelAssignment> ListChannelsPumps;
        public static List<ChannelAssignment> ListChannelsRelays;

        /// <summary>
        /// Prunes entries with no displayed name from the master list, then rebuilds all five
        /// sub-lists. Calling it again replaces the sub-lists rather than adding to them. An entry
        /// whose type matches none of the five cases stays in the master list but goes into no
        /// sub-list.
        /// </summary>
        public static void SetSubLists()
        {
            // Walks backwards so each RemoveAt shifts only indexes already visited: removing index
            // 3 of 5 leaves 0 to 2 in place. Only an exactly empty name matches; a null name is
            // kept, since null does not equal "".
            for (int i = ListChannelAssignments.Count - 1; i >= 0; i--)
                if (ListChannelAssignments[i].DisplayedName == "")
                    ListChannelAssignments.RemoveAt(i);

            ListChannelsTemperature = new List<ChannelAssignment>();
            ListChannelsPressure = new List<ChannelAssignment>();
            ListChannelsConcentration = new List<ChannelAssignment>();
            ListChannelsPumps = new List<ChannelAssignment>();
            ListChannelsRelays = new List<ChannelAssignment>();
            for (int i = 0; i < ListChannelAssignments.Count; i++)
            {
                switch (ListChannelAssignments[i].ChannelType)
                {
                    case EnumChannelTypes.Temperature:
                        ListChannelsTemperature.Add(ListChannelAssignments[i]);
                        break;
                    case EnumChannelTypes.Pressure:
                        ListChannelsPressure.Add(ListChannelAssignments[i]);
                        break;
                    case EnumChannelTypes.Concentration:
                        ListChannelsConcentration.Add(ListChannelAssignments[i]);
                        break;
                    case EnumChannelTypes.PumpsOut:
                        ListChannelsPumps.Add(ListChannelAssignments[i]);
                        break;
                    case EnumChannelTypes.RelayOut:
                        ListChannelsRelays.Add(ListChannelAssignments[i]);
                        break;
                }
            }
        }
        
        /// <summary>
        /// Treats presence as a property of the whole module, read from the first channel of that
        /// type. It returns false when that type has no channels or is not one of the five listed.
        /// </summary>
        public static bool IsModulePresent(EnumChannelTypes channelType)
        {
            switch (channelType)
            {
                case EnumChannelTypes.Temperature:
                    if (ListChannelsTemperature.Count == 0) { return false; }
                    return ListChannelsTemperature[0].IsPresent;
                case EnumChannelTypes.Pressure:
                    if (ListChannelsPressure.Count == 0) { return false; }
                    return ListChannelsPressure[0].IsPresent;
                case EnumChannelTypes.Concentration:
                    if (ListChannelsConcentration.Count == 0) { return false; }
                    return ListChannelsConcentration[0].IsPresent;
                case EnumChannelTypes.PumpsOut:
                    if (ListChannelsPumps.Count == 0) { return false; }
                    return ListChannelsPumps[0].IsPresent;
                case EnumChannelTypes.RelayOut:
                    if (ListChannelsRelays.Count == 0) { return false; }
                    return ListChannelsRelays[0].IsPresent;
                default:
                    return false;
            }
        }
        
    }

    public class ChannelAssignment
    {
        public string ChassisName;
        public string ModuleName;
        public string ModuleModel;
        public string ModuleComment;
        public bool IsPresent;

        public string Channel;
        public EnumChannelTypes ChannelType;
        public EnumPidIndexKeys PidIndexKey;

        public string DisplayedName;
        public Color ChannelColor;
        /// <summary>
        /// Chassis and module names are joined with no separator, then "/" and the channel. For
        /// example, "A", "B" and "0" give "AB/0".
        /// </summary>
        public string GetChannelName()
        {
            return ChassisName + ModuleName + "/" + Channel;
        }
    }
}
