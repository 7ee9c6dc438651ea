/*
 * Drives the NmxSvc interop types from a console program. Main calls Host.Register first, then
 * works through four objects in turn: the bootstrap object's platform start and shutdown, two FMC
 * objects exchanging messages, the statistics object and the platform info server. The three small
 * classes implement the callback interfaces by writing each notification to the console. Every
 * subscription or registration returns a token or cookie, which Main keeps and passes back to the
 * matching unsubscribe call.
 */
using System;
using System.Text;
using Interop.NmxSvc;
using NmxSvcStandIn;

class PrintStatus : IPlatformStatusCallback
{
    public void NotifyPlatformStatus(int lPlatformID, string bstrPlatformName, tagPlatformStatus lPlatformStatus, int lPlatformEngineStatus)
    {
        Console.WriteLine($"callback: platform {lPlatformID} is {lPlatformStatus} (engine status {lPlatformEngineStatus})");
    }
}

class PrintFmc : FMCCallback
{
    /// <summary>
    /// fixed pins pMsgBody so its address can be used as a byte pointer. GetString then decodes
    /// lSize bytes from that address, so the sender must pass the first element of at least lSize
    /// contiguous bytes, for example 11 bytes for "engine data".
    /// </summary>
    public unsafe void DataReceived(int lPlatformID, ActionTypes usType, int lCookie, int lSize, ref byte pMsgBody)
    {
        fixed (byte* body = &pMsgBody)
        {
            Console.WriteLine($"FMC: {usType} from platform {lPlatformID}: \"{Encoding.ASCII.GetString(body, lSize)}\"");
        }
    }

    public void RequestConnectionRecv(int lCookie, int lSize, ref byte pMsgBody) { }

    public void ConnectionEstablished(int lPlatformID, int lCookie, int lErrCode) => Console.WriteLine($"FMC: connected to platform {lPlatformID} (error {lErrCode})");

    public void DataSent(int lPlatformID, int lMessageID, int lCookie, int lErrCode) => Console.WriteLine($"FMC: DataSent message {lMessageID} to platform {lPlatformID} (error {lErrCode})");

    public void ConnectionClosed(int lPlatformID, int lCookie, int lErrCode) => Console.WriteLine($"FMC: connection to platform {lPlatformID} closed");
}

class PrintEngineState : IStatusNotify
{
    public void NotifyStateChanged(ref tagEngineStatusInfo pEngineStatusInfo) => Console.WriteLine($"IStatusNotify: engine {pEngineStatusInfo.lEngineID} state {pEngineStatusInfo.EngineState}");
}

static class Program
{
    static void Main()
    {
        Host.Register();

        BootstrapObject bootstrap = new BootstrapObject();
        // The token identifies this subscription and is the value UnSubscribePlatformStatusService
        // takes further down.
        bootstrap.SubscribePlatformStatusService(new PrintStatus(), out int token);

        bootstrap.StartPlatform(2, "");
        // Status is read right after start and again after shutdown, so the two printed values
        // show the effect of each call.
        bootstrap.GetPlatformStatus(2, out tagPlatformStatus status);
        Console.WriteLine($"GetPlatformStatus(2): {status}");

        bootstrap.ShutDownPlatform(2);
        bootstrap.GetPlatformStatus(2, out status);
        Console.WriteLine($"GetPlatformStatus(2): {status}");
        bootstrap.UnSubscribePlatformStatusService(token);

        // The explicit cast throws InvalidCastException if the object does not expose
        // IVersionInformation2.
        var version = (IVersionInformation2)bootstrap;
        version.GetBuildNumsAndComponentVers(out int master, out int masterComponent, out int maintenance, out int maintenanceComponent);
        Console.WriteLine($"{version.GetProductInternalName()} build {master}.{masterComponent}.{maintenance}.{maintenanceComponent}");

        FMCObj mine = new FMCObj();
        FMCObj host = new FMCObj();
        // The two objects use ids 1 and 2 and ports 5101 and 5102. The Connect call on mine names
        // the address, port and id that host was initialized with.
        mine.Initialize(1, 0, "127.0.0.1", 5101, new PrintFmc(), "");
        host.Initialize(2, 0, "127.0.0.1", 5102, new FMCCallback(), "");
        mine.Connect("127.0.0.1", 5102, 2);
        byte[] request = Encoding.ASCII.GetBytes("engine data");
        // ref request[0] passes the start of the array together with its length, and an empty
        // array would throw IndexOutOfRangeException here.
        mine.SendData(2, 1, ActionTypes.NMXMTYPE_ENGINE_DATA, request.Length, ref request[0]);
        byte[] reply = Encoding.ASCII.GetBytes("reply");
        host.SendData(1, 2, ActionTypes.NMXMTYPE_ENGINE_DATA, reply.Length, ref reply[0]);
        mine.DisConnect(2);

        // Statistics are read while both FMC objects are still initialized, before either
        // UnInitialize call.
        new NmxStatistics().GetNmxStatistics(out tagNmxStatsInfo stats);
        Console.WriteLine($"NMX statistics: networkSend {stats.networkSend}, networkRecv {stats.networkRecv}, invalidPlatformId {stats.invalidPlatformId}");
        mine.UnInitialize();
        host.UnInitialize();

        PlatformInfoServer server = new PlatformInfoServer();
        int cookie = server.RegisterEngineStatusNotification(new PrintEngineState());
        // The handler is attached before engine 5's scan state and engine state change, so those
        // changes can reach it.
        Host.Events(server).Fire_OnInfoNotify += engineId => Console.WriteLine($"IInfoNotify: engine {engineId} changed");
        server.SetEngineScanState(5, true);
        server.SetEngineState(5, 3);
        Console.WriteLine($"IsAnyEngineOnScan: {server.IsAnyEngineOnScan()}");
        server.UnregisterEngineStatusNotification(cookie);
    }
}
