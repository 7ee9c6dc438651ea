// Stand-in for the vendor's NmxSvc COM server: the Bootstrap service behind BootstrapObjectClass.
// Each object keeps its own platform status per id, status subscribers, restart flag per switchover
// destination and time of the last status change, in memory. Platform names are empty:
// registration (IBootstrapRegister) can't run under Mono.
using System;
using System.Collections.Generic;
using System.Linq;
using Interop.NmxSvc;

namespace NmxSvcStandIn
{
    public class Bootstrap : VersionInformation, BootstrapObject, IVersionInformation2
    {
        private readonly Dictionary<int, tagPlatformStatus> platforms = new Dictionary<int, tagPlatformStatus>();
        private readonly Dictionary<int, IPlatformStatusCallback> platformCallbacks = new Dictionary<int, IPlatformStatusCallback>();
        private readonly Dictionary<int, IBootstrapStatusCallback> bootstrapCallbacks = new Dictionary<int, IBootstrapStatusCallback>();
        private readonly Dictionary<int, bool> restartHostedEngines = new Dictionary<int, bool>();
        private int engineStatus;
        private int lastToken;
        private long lastChange;

        public void StartPlatform(int platformId, string szStartupOptions) => SetStatus(platformId, tagPlatformStatus.PLATFORM_STARTED);

        public void ShutDownPlatform(int platformId) => SetStatus(Known(platformId), tagPlatformStatus.PLATFORM_STOPPED);

        public void ShutDownPlatformSynchronous(int platformId) => ShutDownPlatform(platformId);

        public void GetPlatformStatus(int platformId, out tagPlatformStatus pPlatformStatus) => pPlatformStatus = platforms[Known(platformId)];

        public void SetLocalPlatformEngineStatus(int lPlatformEngineStatus) => engineStatus = lPlatformEngineStatus;

        public void SubscribePlatformStatusService(IPlatformStatusCallback pIPlatformStatusCallback, out int plToken) => platformCallbacks.Add(plToken = ++lastToken, pIPlatformStatusCallback);

        public void SubscribeBootstrapStatusService(IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken) => bootstrapCallbacks.Add(plToken = ++lastToken, pIBootstrapStatusCallback);

        public void UnSubscribePlatformStatusService(int lToken) => Remove(platformCallbacks, lToken);

        public void UnSubscribeBootstrapStatusService(int lToken) => Remove(bootstrapCallbacks, lToken);

        public void GetPlatformMappingTableTimeStamp(out _FILETIME pmtTimeStamp)
        {
            pmtTimeStamp.dwLowDateTime = (uint)lastChange;
            pmtTimeStamp.dwHighDateTime = (uint)(lastChange >> 32);
        }

        public void SwitchoverPlatform(int lDestinationPlatform, int lStagedEngineId, bool bRestartHostedEngines) => restartHostedEngines[lDestinationPlatform] = bRestartHostedEngines;

        public void GetRestartHostedEnginesStatus(int lLocalPlatformId, out bool bRestartHostedEngines)
        {
            if (!restartHostedEngines.TryGetValue(lLocalPlatformId, out bRestartHostedEngines))
            {
                throw new ArgumentException("No switchover to platform " + lLocalPlatformId);
            }
        }

        public void GetBuildNumsAndComponentVers(out int masterBuildNumber, out int masterBuildComponentVersion, out int maintenanceBuildNumber, out int maintenanceBuildComponentVersion)
        {
            masterBuildNumber = GetMasterBuildNumber();
            masterBuildComponentVersion = GetMasterBuildComponentVersion();
            maintenanceBuildNumber = GetMaintenanceBuildNumber();
            maintenanceBuildComponentVersion = GetMaintenanceBuildComponentVersion();
        }

        private int Known(int platformId)
        {
            if (!platforms.ContainsKey(platformId))
            {
                throw new ArgumentException("Unknown platform " + platformId);
            }
            return platformId;
        }

        private static void Remove<T>(Dictionary<int, T> subscribers, int token)
        {
            if (!subscribers.Remove(token))
            {
                throw new ArgumentException("Unknown token " + token);
            }
        }

        private void SetStatus(int platformId, tagPlatformStatus status)
        {
            platforms[platformId] = status;
            lastChange = DateTime.UtcNow.ToFileTimeUtc();
            foreach (var callback in platformCallbacks.Values.ToList())
            {
                callback.NotifyPlatformStatus(platformId, string.Empty, status, engineStatus);
            }
            foreach (var callback in bootstrapCallbacks.Values.ToList())
            {
                callback.NotifyPlatformStatus(platformId, string.Empty, status, engineStatus);
            }
        }

        public void InformOtherPlatformStatus(int platformId, tagPlatformStatus platformStatus, int lPlatformEngineStatus) => throw new NotImplementedException();

        public void SetPlatformStartupState(int platformId, tagPlatformStartupSetting flag) => throw new NotImplementedException();

        public void GetPlatformIdentity(int platformId, out tagPlatformRegistrationInformation pPlatformIdentity) => throw new NotImplementedException();

        public void SubscribeProcessStatusService(IProcessStatusCallback pIProcessStatusCallback, out int plToken) => throw new NotImplementedException();

        public void UnSubscribeProcessStatusService(int lToken) => throw new NotImplementedException();

        public void SubscribeBootstrapStatusService2(Guid bootstrapInstance, int platformId, IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken) => throw new NotImplementedException();

        public void GetFileVersionNumbers(int platformId, MxFileLocationEnum fileLocation, string fileName, out int masterBuildNumber, out int masterBuildComponentVersion, out int maintenanceBuildNumber, out int maintenanceBuildComponentVersion) => throw new NotImplementedException();

        public void GetAllFileVersionNumbers(int platformId, string fileName, out int lVersionCount, out int[] ppMasterBuildNumber, out int[] ppMasterBuildComponentVersion, out int[] ppMaintenanceBuildNumber, out int[] ppMaintenanceBuildComponentVersion) => throw new NotImplementedException();
    }
}
