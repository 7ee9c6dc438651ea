/*
 * Runs pairs of FMC endpoints over the loopback address and records what their callbacks report:
 * delivery over TCP and UDP, NMX statistics, failed sends, disconnects and refused connections.
 * Each test uses its own platform ids and ports. An endpoint's cookie is 100 plus its platform id,
 * and every callback reports the cookie of the endpoint that receives it. The constructor resets
 * the NMX statistics so that counts start at zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop.NmxSvc;
using NmxSvcStandIn;
using Xunit;

public class FmcTests
{
    private class FmcRecorder : FMCCallback
    {
        public readonly List<string> Heard = new List<string>();

        /// <summary>
        /// pMsgBody is the first byte of the message, so pinning it and copying lSize bytes from
        /// its address recovers the whole body.
        /// </summary>
        public unsafe void DataReceived(int lPlatformID, ActionTypes usType, int lCookie, int lSize, ref byte pMsgBody)
        {
            var bytes = new byte[lSize];
            fixed (byte* body = &pMsgBody)
            {
                Marshal.Copy((IntPtr)body, bytes, 0, lSize);
            }
            Heard.Add($"received {lPlatformID} {usType} {lCookie} " + string.Join(",", bytes));
        }

        public void RequestConnectionRecv(int lCookie, int lSize, ref byte pMsgBody) => Heard.Add("request");

        public void ConnectionEstablished(int lPlatformID, int lCookie, int lErrCode) => Heard.Add($"established {lPlatformID} {lCookie} {lErrCode}");

        public void DataSent(int lPlatformID, int lMessageID, int lCookie, int lErrCode) => Heard.Add($"sent {lPlatformID} {lMessageID} {lCookie} {lErrCode}");

        public void ConnectionClosed(int lPlatformID, int lCookie, int lErrCode) => Heard.Add($"closed {lPlatformID} {lCookie} {lErrCode}");
    }

    private readonly List<FMCObj> endpoints = new List<FMCObj>();

    public FmcTests()
    {
        Host.Register();
        new NmxStatistics().Reset();
    }

    private FMCObj Endpoint(int platformId, int port, FMCCallback callback)
    {
        FMCObj endpoint = new FMCObj();
        endpoint.Initialize(platformId, 100 + platformId, "127.0.0.1", port, callback, "");
        endpoints.Add(endpoint);
        return endpoint;
    }

    private void UnInitializeAll() => endpoints.ForEach(endpoint => endpoint.UnInitialize());

    private static tagNmxStatsInfo Statistics()
    {
        new NmxStatistics().GetNmxStatistics(out tagNmxStatsInfo stats);
        return stats;
    }

    [Fact]
    public void DataArrivesAtThePartnerOverTcpAndUdp()
    {
        var a = new FmcRecorder();
        var b = new FmcRecorder();
        FMCObj endpointA = Endpoint(1, 6001, a);
        Endpoint(2, 6002, b);
        endpointA.Connect("127.0.0.1", 6002, 2);
        byte[] data = { 1, 2, 3 };

        endpointA.SendData(2, 7, ActionTypes.FMTYPE_PLATFORM_INFO_REQ, 3, ref data[0]);
        ((IUdpMessage)endpointA).SendUdpData(2, 8, ActionTypes.NMXMTYPE_ENGINE_DATA, 2, ref data[1]);
        UnInitializeAll();

        // Endpoint A has platform 1 and cookie 101, so its callbacks report the partner's platform
        // 2 with cookie 101 and the message ids 7 and 8; B reports platform 1 with cookie 102.
        Assert.Equal(new[] { "established 2 101 0", "sent 2 7 101 0", "sent 2 8 101 0" }, a.Heard);
        Assert.Equal(new[] { "established 1 102 0", "received 1 FMTYPE_PLATFORM_INFO_REQ 102 1,2,3", "received 1 NMXMTYPE_ENGINE_DATA 102 2,3" }, b.Heard);
    }

    [Fact]
    public void NmxStatisticsCountTheNmxDataSentAndReceivedByTheHostCallback()
    {
        FMCObj endpointA = Endpoint(3, 6003, new FmcRecorder());
        // The partner uses the host's own FMCCallback instead of a recorder, and networkRecv is
        // counted through it.
        Endpoint(4, 6004, new FMCCallback());
        endpointA.Connect("127.0.0.1", 6004, 4);
        byte[] data = { 9 };

        // Two of these three sends use NMX message types and one uses an FM type; the test expects
        // only the two NMX messages to be counted on each side.
        endpointA.SendData(4, 1, ActionTypes.NMXMTYPE_ENGINE_DATA, 1, ref data[0]);
        endpointA.SendData(4, 2, ActionTypes.NMXMTYPE_PLATFORM_HEARTBEAT, 1, ref data[0]);
        endpointA.SendData(4, 3, ActionTypes.FMTYPE_PLATFORM_HEARTBEAT, 1, ref data[0]);
        UnInitializeAll();
        tagNmxStatsInfo counted = Statistics();
        new NmxStatistics().Reset();

        Assert.Equal(new[] { 2, 2 }, new[] { counted.networkSend, counted.networkRecv });
        // After Reset every counter reads zero again.
        Assert.Equal(new[] { 0, 0 }, new[] { Statistics().networkSend, Statistics().networkRecv });
    }

    [Fact]
    public void SendingToAPlatformWithNoConnectionFails()
    {
        var a = new FmcRecorder();
        FMCObj endpointA = Endpoint(5, 6005, a);
        byte[] data = { 9 };

        // No connection to platform 6 was made, so the send reports the error code 10057 through
        // DataSent with cookie 105 and increments invalidPlatformId, but not networkSend.
        endpointA.SendData(6, 1, ActionTypes.NMXMTYPE_ENGINE_DATA, 1, ref data[0]);
        UnInitializeAll();
        PlatformInfoServer server = new PlatformInfoServer();
        tagNmxStatsInfo counted = server.GetNmxStatistics();
        // Resetting through the info server clears the same counters that NmxStatistics reads, as
        // the final assertion checks.
        server.ResetNmxStatistics();

        Assert.Equal("sent 6 1 105 10057", Assert.Single(a.Heard));
        Assert.Equal(new[] { 1, 0 }, new[] { counted.invalidPlatformId, counted.networkSend });
        Assert.Equal(0, Statistics().invalidPlatformId);
    }

    [Fact]
    public void DisConnectClosesBothSidesAndEndsTheConnection()
    {
        var a = new FmcRecorder();
        var b = new FmcRecorder();
        FMCObj endpointA = Endpoint(7, 6007, a);
        Endpoint(8, 6008, b);
        // ConnectEx takes no platform id, yet the established callback still reports platform 8.
        endpointA.ConnectEx("127.0.0.1", 6008, 500);
        byte[] data = { 9 };

        // The disconnect is reported on both sides; the later send then fails with the same code
        // as a send to an unknown platform.
        endpointA.DisConnect(8);
        endpointA.SendData(8, 1, ActionTypes.FMTYPE_PLATFORM_INFO_REQ, 1, ref data[0]);
        UnInitializeAll();

        Assert.Equal(new[] { "established 8 107 0", "closed 8 107 0", "sent 8 1 107 10057" }, a.Heard);
        Assert.Equal(new[] { "established 7 108 0", "closed 7 108 0" }, b.Heard);
    }

    [Fact]
    public void UnInitializeEndsTheEndpointsConnections()
    {
        var a = new FmcRecorder();
        FMCObj endpointA = Endpoint(12, 6012, a);
        FMCObj endpointB = Endpoint(13, 6013, new FmcRecorder());
        endpointA.Connect("127.0.0.1", 6013, 13);
        byte[] data = { 9 };

        // Shutting down the partner ends A's connection: A records no closed entry, but its next
        // send fails.
        endpointB.UnInitialize();
        endpointA.SendData(13, 1, ActionTypes.FMTYPE_PLATFORM_INFO_REQ, 1, ref data[0]);
        UnInitializeAll();

        Assert.Equal(new[] { "established 13 112 0", "sent 13 1 112 10057" }, a.Heard);
    }

    [Fact]
    public void ConnectingWhereNobodyListensFails()
    {
        var a = new FmcRecorder();
        FMCObj endpointA = Endpoint(9, 6009, a);
        Endpoint(10, 6010, new FmcRecorder());
        // Both endpoints are shut down before connecting, so nothing listens on port 6010 or 6011.
        UnInitializeAll();

        endpointA.Connect("127.0.0.1", 6010, 10);
        endpointA.Connect("127.0.0.1", 6011, 11);

        // A refused connection is reported through ConnectionEstablished with the error code 10061
        // instead of an exception, and the platform id passed to Connect is kept.
        Assert.Equal(new[] { "established 10 109 10061", "established 11 109 10061" }, a.Heard);
    }
}
