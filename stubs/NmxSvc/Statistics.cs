// Stand-in for the vendor's NmxSvc COM server: the node's NMX statistics behind NmxStatisticsClass.
// FmcEndpoint counts the NMX data it sends, FmcCallback the NMX data it receives.
using Interop.NmxSvc;

namespace NmxSvcStandIn
{
    public class Statistics : NmxStatistics
    {
        internal static tagNmxStatsInfo Counters;

        internal static bool IsNmx(ActionTypes type) => type >= ActionTypes.NMXMTYPE_ENGINE_DATA && type <= ActionTypes.NMXMTYPE_VERSION_ERROR;

        public void GetNmxStatistics(out tagNmxStatsInfo pNmxStats) => pNmxStats = Counters;

        public void Reset() => Counters = default(tagNmxStatsInfo);
    }
}
