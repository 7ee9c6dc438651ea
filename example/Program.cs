using System;
using Interop.NmxSvc;
using NmxSvcStandIn;

class PrintStatus : IPlatformStatusCallback
{
    public void NotifyPlatformStatus(int lPlatformID, string bstrPlatformName, tagPlatformStatus lPlatformStatus, int lPlatformEngineStatus)
    {
        Console.WriteLine($"callback: platform {lPlatformID} is {lPlatformStatus} (engine status {lPlatformEngineStatus})");
    }
}

static class Program
{
    static void Main()
    {
        Host.Register();

        BootstrapObject bootstrap = new BootstrapObject();
        bootstrap.SubscribePlatformStatusService(new PrintStatus(), out int token);

        bootstrap.StartPlatform(2, "");
        bootstrap.GetPlatformStatus(2, out tagPlatformStatus status);
        Console.WriteLine($"GetPlatformStatus(2): {status}");

        bootstrap.ShutDownPlatform(2);
        bootstrap.GetPlatformStatus(2, out status);
        Console.WriteLine($"GetPlatformStatus(2): {status}");
        bootstrap.UnSubscribePlatformStatusService(token);

        var version = (IVersionInformation2)bootstrap;
        version.GetBuildNumsAndComponentVers(out int master, out int masterComponent, out int maintenance, out int maintenanceComponent);
        Console.WriteLine($"{version.GetProductInternalName()} build {master}.{masterComponent}.{maintenance}.{maintenanceComponent}");
    }
}
