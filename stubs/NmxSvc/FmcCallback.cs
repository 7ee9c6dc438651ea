// Stand-in for the vendor's NmxSvc COM server: the host's own FMC callback behind FMCCallbackClass,
// the node's NMX inbox. NMX data that it receives counts as networkRecv.
using System;
using Interop.NmxSvc;

namespace NmxSvcStandIn
{
    public class FmcCallback : FMCCallback, IMCHeartbeatCallback
    {
        public void DataReceived(int lPlatformID, ActionTypes usType, int lCookie, int lSize, ref byte pMsgBody)
        {
            if (Statistics.IsNmx(usType))
            {
                Statistics.Counters.networkRecv++;
            }
        }

        public void ConnectionEstablished(int lPlatformID, int lCookie, int lErrCode)
        {
        }

        public void DataSent(int lPlatformID, int lMessageID, int lCookie, int lErrCode)
        {
        }

        public void ConnectionClosed(int lPlatformID, int lCookie, int lErrCode)
        {
        }

        public void RequestConnectionRecv(int lCookie, int lSize, ref byte pMsgBody) => throw new NotImplementedException();

        public void PartialMsgReceived(int platformId, int lCookie) => throw new NotImplementedException();
    }
}
