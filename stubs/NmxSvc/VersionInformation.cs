// Stand-in for the vendor's NmxSvc COM server: version information of a server object, read from
// this stand-in assembly's own name and version.
using System.Reflection;
using Interop.NmxSvc;

namespace NmxSvcStandIn
{
    public class VersionInformation : IVersionInformation
    {
        private static readonly AssemblyName Assembly = typeof(VersionInformation).Assembly.GetName();

        public string GetProductInternalName() => Assembly.Name;

        public string GetComponentInternalName() => Assembly.Name;

        public int GetMasterBuildNumber() => Assembly.Version.Major;

        public int GetMasterBuildComponentVersion() => Assembly.Version.Minor;

        public int GetMaintenanceBuildNumber() => Assembly.Version.Build;

        public int GetMaintenanceBuildComponentVersion() => Assembly.Version.Revision;
    }
}
