using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Interop.NmxSvc;
using NmxSvcStandIn;
using Xunit;

public class InfoServerTests
{
    private class StateRecorder : IStatusNotify
    {
        public readonly List<string> Heard = new List<string>();

        public void NotifyStateChanged(ref tagEngineStatusInfo pEngineStatusInfo) => Heard.Add($"engine {pEngineStatusInfo.lEngineID} state {pEngineStatusInfo.EngineState}");
    }

    private readonly PlatformInfoServer server;

    public InfoServerTests()
    {
        Host.Register();
        server = new PlatformInfoServer();
    }

    [Fact]
    public void EnginesFollowTheCalls()
    {
        var recorder = new StateRecorder();
        int cookie = server.RegisterEngineStatusNotification(recorder);

        // Engines are created in the order 30, 20, 40, 50 by different setters, and engine 50 is
        // deleted again.
        server.SetEngineScanState(30, true);
        server.SetStartupType(20, 2);
        server.SetEngineRestart(40, true);
        server.SetEngineState(50, 3);
        server.DeleteEngineDefinition(50);
        server.UnregisterEngineStatusNotification(cookie);

        // Enumeration is sorted by id rather than by creation order, and the 0 after 40 marks its
        // end.
        Assert.Equal(new[] { 20, 30, 40, 0 }, new[] { server.GetFirstEngine(), server.GetNextEngine(), server.GetNextEngine(), server.GetNextEngine() });
        Assert.True(server.IsValidEngineId(20));
        Assert.False(server.IsValidEngineId(50));
        Assert.True(server.GetEngineScanState(30));
        Assert.False(server.GetEngineScanState(20));
        Assert.Equal(2, server.GetStartupType(20));
        Assert.True(server.GetEngineRestart(40));
        Assert.True(server.IsAnyEngineOnScan());
        // Of the calls above only SetEngineState reaches the IStatusNotify recorder, so exactly
        // one entry arrives.
        Assert.Equal("engine 50 state 3", Assert.Single(recorder.Heard));
    }

    [Fact]
    public void ScanStatesOfThePlatformAndOfTheEngines()
    {
        // Engine 1 is created off scan, so no engine is on scan, while the platform's own scan
        // state is kept separately.
        server.SetEngineScanState(1, false);
        bool anyBefore = server.IsAnyEngineOnScan();
        server.SetPlatformScanState(true);

        Assert.False(anyBefore);
        Assert.True(server.GetPlatformScanState());
    }

    [Fact]
    public void UnknownEnginesAndCookiesAreRefused()
    {
        // Engine 1 is defined here; engine 2 is never set, so every read or delete of it is
        // refused.
        server.SetStartupType(1, 0);

        Assert.Throws<ArgumentException>(() => server.GetEngineScanState(2));
        Assert.Throws<ArgumentException>(() => server.GetStartupType(2));
        Assert.Throws<ArgumentException>(() => server.GetEngineRestart(2));
        Assert.Throws<ArgumentException>(() => server.DeleteEngineDefinition(2));
        Assert.Throws<ArgumentException>(() => server.UnregisterEngineStatusNotification(99));
    }

    [Fact]
    public void NoEngineStateAfterUnregister()
    {
        var recorder = new StateRecorder();
        server.UnregisterEngineStatusNotification(server.RegisterEngineStatusNotification(recorder));

        server.SetEngineState(1, 3);

        Assert.Empty(recorder.Heard);
    }

    [Fact]
    public void InfoEventHandlersHearEveryChange()
    {
        var heard = new List<int>();
        // Handlers receive the id of the engine that changed, and 0 for the platform-level scan
        // change, giving 5, 0, 5.
        Host.Events(server).Fire_OnInfoNotify += heard.Add;

        server.SetEngineScanState(5, true);
        server.SetPlatformScanState(true);
        server.DeleteEngineDefinition(5);

        Assert.Equal(new[] { 5, 0, 5 }, heard);
    }

    [Fact]
    public void AfterRemovingOneHandlerOnlyTheOtherHears()
    {
        var first = new List<int>();
        var second = new List<int>();
        // The handler is kept in a variable so that the same delegate can be removed after the
        // first change.
        IInfoNotify_Fire_OnInfoNotifyEventHandler firstHandler = first.Add;
        IInfoNotify_Event events = Host.Events(server);
        events.Fire_OnInfoNotify += firstHandler;
        events.Fire_OnInfoNotify += second.Add;

        server.SetEngineRestart(6, true);
        events.Fire_OnInfoNotify -= firstHandler;
        server.SetEngineRestart(7, true);

        Assert.Equal(new[] { 6 }, first);
        Assert.Equal(new[] { 6, 7 }, second);
    }

    [Fact]
    public void NoHandlerHearsAfterTheProviderIsDisposed()
    {
        var heard = new List<int>();
        IInfoNotify_Event events = Host.Events(server);
        events.Fire_OnInfoNotify += heard.Add;

        ((IDisposable)events).Dispose();
        server.SetEngineScanState(8, true);

        Assert.Empty(heard);
    }

    [Fact]
    public void OnlyIInfoNotifyHasAConnectionPoint()
    {
        // IStatusNotify gets its notifications through RegisterEngineStatusNotification and has no
        // connection point, so looking one up by its IID fails with the COM error code asserted
        // below.
        Guid other = typeof(IStatusNotify).GUID;

        var error = Assert.Throws<COMException>(() => ((IConnectionPointContainer)server).FindConnectionPoint(ref other, out _));

        Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
    }
}
