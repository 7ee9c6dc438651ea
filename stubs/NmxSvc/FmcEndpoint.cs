// Stand-in for the vendor's NmxSvc COM server: an FMC endpoint behind FMCObjClass. Endpoints meet
// in one in-process table by address and port; data goes from one to the other in process, with
// no sockets.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop.NmxSvc;

namespace NmxSvcStandIn
{
    public class FmcEndpoint : FMCObj, IUdpMessage
    {
        private const int ConnectionRefused = 10061;
        private const int NotConnected = 10057;

        private static readonly Dictionary<string, FmcEndpoint> Endpoints = new Dictionary<string, FmcEndpoint>();

        private readonly Dictionary<int, FmcEndpoint> connections = new Dictionary<int, FmcEndpoint>();
        private int platformId;
        private int cookie;
        private string key;
        private FMCCallback callback;

        public void Initialize(int lPlatformID, int lCookie, string bstrAddress, int lPort, FMCCallback pCallback, string bstrMulticastGroup, int lMultiCastPort)
        {
            key = bstrAddress + ":" + lPort;
            Endpoints.Add(key, this);
            platformId = lPlatformID;
            cookie = lCookie;
            callback = pCallback;
        }

        public void UnInitialize()
        {
            Endpoints.Remove(key);
            foreach (FmcEndpoint partner in connections.Values)
            {
                partner.connections.Remove(platformId);
            }
            connections.Clear();
        }

        public void Connect(string bstrPartnerIP, int lPartnerPort, int lPlatformID, int timeToWaitForConnection) => Link(bstrPartnerIP + ":" + lPartnerPort, lPlatformID);

        public void ConnectEx(string bstrPartnerIP, int lPartnerPort, int timeToWaitForConnection) => Link(bstrPartnerIP + ":" + lPartnerPort, null);

        public void DisConnect(int lPlatformID)
        {
            if (!connections.TryGetValue(lPlatformID, out FmcEndpoint partner))
            {
                throw new ArgumentException("No connection to platform " + lPlatformID);
            }
            connections.Remove(lPlatformID);
            partner.connections.Remove(platformId);
            callback.ConnectionClosed(lPlatformID, cookie, 0);
            partner.callback.ConnectionClosed(platformId, partner.cookie, 0);
        }

        public void SendData(int lPlatformID, int lMessageID, ActionTypes usType, int lSize, ref byte pMsgBody, int dwTimeOut) => Send(lPlatformID, lMessageID, usType, lSize, ref pMsgBody);

        public void SendUdpData(int lPlatformID, int lMessageID, ActionTypes usType, int lSize, ref byte pMsgBody) => Send(lPlatformID, lMessageID, usType, lSize, ref pMsgBody);

        public void RequestConnection(int lSize, ref byte pMsgBody) => throw new NotImplementedException();

        private void Link(string partnerKey, int? partnerPlatformId)
        {
            if (!Endpoints.TryGetValue(partnerKey, out FmcEndpoint partner))
            {
                callback.ConnectionEstablished(partnerPlatformId ?? 0, cookie, ConnectionRefused);
                return;
            }
            int partnerId = partnerPlatformId ?? partner.platformId;
            connections[partnerId] = partner;
            partner.connections[platformId] = this;
            callback.ConnectionEstablished(partnerId, cookie, 0);
            partner.callback.ConnectionEstablished(platformId, partner.cookie, 0);
        }

        private unsafe void Send(int partnerId, int messageId, ActionTypes type, int size, ref byte body)
        {
            bool nmx = Statistics.IsNmx(type);
            if (!connections.TryGetValue(partnerId, out FmcEndpoint partner))
            {
                if (nmx)
                {
                    Statistics.Counters.invalidPlatformId++;
                }
                callback.DataSent(partnerId, messageId, cookie, NotConnected);
                return;
            }
            var bytes = new byte[Math.Max(size, 1)];
            fixed (byte* source = &body)
            {
                Marshal.Copy((IntPtr)source, bytes, 0, size);
            }
            if (nmx)
            {
                Statistics.Counters.networkSend++;
            }
            partner.callback.DataReceived(platformId, type, partner.cookie, size, ref bytes[0]);
            callback.DataSent(partnerId, messageId, cookie, 0);
        }
    }
}
