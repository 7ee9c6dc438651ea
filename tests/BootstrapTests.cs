using System;
using System.Collections.Generic;
using Interop.NmxSvc;
using NmxSvcStandIn;
using Xunit;

public class BootstrapTests
{
    /// <summary>
    /// Both interfaces declare the same NotifyPlatformStatus signature, so explicit implementations
    /// let one recorder tag each entry with the interface that was called.
    /// </summary>
    private class StatusRecorder : IPlatformStatusCallback, IBootstrapStatusCallback
    {
        public readonly List<string> Heard = new List<string>();

        void IPlatformStatusCallback.NotifyPlatformStatus(int lPlatformID, string bstrPlatformName, tagPlatformStatus lPlatformStatus, int lPlatformEngineStatus)
            => Heard.Add($"platform {lPlatformID} {lPlatformStatus} {lPlatformEngineStatus}");

        void IBootstrapStatusCallback.NotifyPlatformStatus(int lPlatformID, string bstrPlatformName, tagPlatformStatus lPlatformStatus, int lPlatformEngineStatus)
            => Heard.Add($"bootstrap {lPlatformID} {lPlatformStatus} {lPlatformEngineStatus}");
    }

    private readonly BootstrapObject bootstrap;

    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own BootstrapObject.
    /// </summary>
    public BootstrapTests()
    {
        Host.Register();
        bootstrap = new BootstrapObject();
    }

    [Fact]
    public void StartAndShutDownChangeTheStatusAndTellTheSubscribers()
    {
        var recorder = new StatusRecorder();
        bootstrap.SubscribePlatformStatusService(recorder, out int platformToken);
        bootstrap.SubscribeBootstrapStatusService(recorder, out int bootstrapToken);
        // The 7 set here appears as the last field of every notification, so the engine status is
        // taken from this call and not from the platform.
        bootstrap.SetLocalPlatformEngineStatus(7);

        bootstrap.StartPlatform(10, "");
        bootstrap.GetPlatformStatus(10, out tagPlatformStatus started);
        bootstrap.ShutDownPlatformSynchronous(10);
        bootstrap.GetPlatformStatus(10, out tagPlatformStatus stopped);
        bootstrap.UnSubscribePlatformStatusService(platformToken);
        bootstrap.UnSubscribeBootstrapStatusService(bootstrapToken);

        Assert.Equal(tagPlatformStatus.PLATFORM_STARTED, started);
        Assert.Equal(tagPlatformStatus.PLATFORM_STOPPED, stopped);
        // For each change the platform subscriber is told before the bootstrap subscriber, and
        // both stop and start carry platform 10.
        Assert.Equal(new[]
        {
            "platform 10 PLATFORM_STARTED 7", "bootstrap 10 PLATFORM_STARTED 7",
            "platform 10 PLATFORM_STOPPED 7", "bootstrap 10 PLATFORM_STOPPED 7",
        }, recorder.Heard);
    }

    [Fact]
    public void SwitchoverKeepsTheRestartFlagPerDestination()
    {
        // Platform 11 is given true and platform 12 false, so each platform keeps its own flag.
        bootstrap.SwitchoverPlatform(11, 1, true);
        bootstrap.SwitchoverPlatform(12, 1, false);

        bootstrap.GetRestartHostedEnginesStatus(11, out bool restart11);
        bootstrap.GetRestartHostedEnginesStatus(12, out bool restart12);
        Assert.True(restart11);
        Assert.False(restart12);
    }

    [Fact]
    public void MappingTableTimeStampIsTheTimeOfTheLastStatusChange()
    {
        // The two UtcNow readings bracket StartPlatform, so the stored timestamp must fall between
        // them.
        DateTime before = DateTime.UtcNow;
        bootstrap.StartPlatform(13, "");
        DateTime after = DateTime.UtcNow;

        bootstrap.GetPlatformMappingTableTimeStamp(out _FILETIME stamp);
        // A FILETIME splits one 64-bit tick count in two; shifting the high half left 32 bits and
        // OR-ing in the low half rebuilds it for FromFileTimeUtc.
        DateTime changed = DateTime.FromFileTimeUtc(((long)stamp.dwHighDateTime << 32) | stamp.dwLowDateTime);
        Assert.InRange(changed, before, after);
    }

    [Fact]
    public void UnknownPlatformsAndTokensAreRefused()
    {
        // Platform 99 was never started or switched over in this instance, so every lookup of it
        // is refused.
        Assert.Throws<ArgumentException>(() => bootstrap.GetPlatformStatus(99, out _));
        Assert.Throws<ArgumentException>(() => bootstrap.ShutDownPlatform(99));
        Assert.Throws<ArgumentException>(() => bootstrap.GetRestartHostedEnginesStatus(99, out _));
        // A token of -1 was never handed out by a subscribe call.
        Assert.Throws<ArgumentException>(() => bootstrap.UnSubscribePlatformStatusService(-1));
    }

    [Fact]
    public void NoCallbackAfterUnsubscribe()
    {
        var recorder = new StatusRecorder();
        bootstrap.SubscribePlatformStatusService(recorder, out int platformToken);
        bootstrap.SubscribeBootstrapStatusService(recorder, out int bootstrapToken);
        bootstrap.UnSubscribePlatformStatusService(platformToken);
        bootstrap.UnSubscribeBootstrapStatusService(bootstrapToken);

        // The recorder was unsubscribed from both services first, so this change must produce no
        // entries.
        bootstrap.StartPlatform(14, "");

        Assert.Empty(recorder.Heard);
    }

    [Fact]
    public void VersionInformationIsTheServerAssemblysNameAndVersion()
    {
        // The expected values come from the assembly that holds Host, and both the bootstrap
        // object and the info server must report them.
        var expected = typeof(Host).Assembly.GetName();
        var numbers = new[] { expected.Version.Major, expected.Version.Minor, expected.Version.Build, expected.Version.Revision };

        foreach (IVersionInformation version in new object[] { bootstrap, new PlatformInfoServer() })
        {
            Assert.Equal(expected.Name, version.GetProductInternalName());
            Assert.Equal(expected.Name, version.GetComponentInternalName());
            Assert.Equal(numbers, new[] { version.GetMasterBuildNumber(), version.GetMasterBuildComponentVersion(), version.GetMaintenanceBuildNumber(), version.GetMaintenanceBuildComponentVersion() });
        }
        ((IVersionInformation2)bootstrap).GetBuildNumsAndComponentVers(out int master, out int masterComponent, out int maintenance, out int maintenanceComponent);
        Assert.Equal(numbers, new[] { master, masterComponent, maintenance, maintenanceComponent });
    }
}
