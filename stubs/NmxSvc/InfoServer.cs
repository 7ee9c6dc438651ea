// Stand-in for the vendor's NmxSvc COM server: the platform information server behind
// PlatformInfoServerClass. Each object keeps its own engines (scan state, startup type, restart flag),
// IStatusNotify subscribers and IInfoNotify sinks, in memory; it is its own connection point for
// IInfoNotify. The NMX statistics are the node's counters (Statistics).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Interop.NmxSvc;

namespace NmxSvcStandIn
{
    public class InfoServer : VersionInformation, PlatformInfoServer, IConnectionPointContainer, IConnectionPoint
    {
        private const int ConnectENoConnection = unchecked((int)0x80040200);

        private class Engine
        {
            public bool OnScan;
            public int StartupType;
            public bool Restart;
        }

        private readonly SortedDictionary<int, Engine> engines = new SortedDictionary<int, Engine>();
        private readonly Dictionary<int, IStatusNotify> statusSubscribers = new Dictionary<int, IStatusNotify>();
        private readonly Dictionary<int, IInfoNotify> sinks = new Dictionary<int, IInfoNotify>();
        private int lastCookie;
        private int enumerated;
        private bool platformOnScan;

        public tagNmxStatsInfo GetNmxStatistics() => Statistics.Counters;

        public void ResetNmxStatistics() => Statistics.Counters = default(tagNmxStatsInfo);

        public bool IsValidEngineId(int lEngineID) => engines.ContainsKey(lEngineID);

        public bool IsAnyEngineOnScan() => engines.Values.Any(engine => engine.OnScan);

        public void DeleteEngineDefinition(int lEngineID)
        {
            engines.Remove(Known(lEngineID));
            Changed(lEngineID);
        }

        public int GetFirstEngine()
        {
            enumerated = 0;
            return GetNextEngine();
        }

        public int GetNextEngine() => enumerated = engines.Keys.FirstOrDefault(id => id > enumerated);

        public void SetPlatformScanState(bool bScanState)
        {
            platformOnScan = bScanState;
            Changed(0);
        }

        public bool GetPlatformScanState() => platformOnScan;

        public void SetEngineScanState(int lEngineID, bool bScanState) => Change(lEngineID, engine => engine.OnScan = bScanState);

        public bool GetEngineScanState(int lEngineID) => engines[Known(lEngineID)].OnScan;

        public void SetStartupType(int lEngineID, int StartupType) => Change(lEngineID, engine => engine.StartupType = StartupType);

        public int GetStartupType(int lEngineID) => engines[Known(lEngineID)].StartupType;

        public void SetEngineRestart(int lEngineID, bool bRestart) => Change(lEngineID, engine => engine.Restart = bRestart);

        public bool GetEngineRestart(int lEngineID) => engines[Known(lEngineID)].Restart;

        public void SetEngineState(int lEngineID, int EngineState)
        {
            Change(lEngineID, engine => { });
            var info = new tagEngineStatusInfo { lEngineID = lEngineID, EngineState = EngineState };
            foreach (var subscriber in statusSubscribers.Values.ToList())
            {
                subscriber.NotifyStateChanged(ref info);
            }
        }

        public int RegisterEngineStatusNotification(IStatusNotify pStatusNotify)
        {
            statusSubscribers.Add(++lastCookie, pStatusNotify);
            return lastCookie;
        }

        public void UnregisterEngineStatusNotification(int lCookie) => Remove(statusSubscribers, lCookie);

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IInfoNotify).GUID)
            {
                throw new COMException("No connection point for " + riid, ConnectENoConnection);
            }
            ppCP = this;
        }

        /// <summary>
        /// A sink that does not implement IInfoNotify ends in an InvalidCastException here. A COM
        /// connection point instead returns CONNECT_E_CANNOTCONNECT for such a sink.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) => sinks.Add(pdwCookie = ++lastCookie, (IInfoNotify)pUnkSink);

        /// <summary>
        /// An unknown cookie throws ArgumentException through Remove, whereas a COM connection
        /// point returns CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie) => Remove(sinks, dwCookie);

        private int Known(int engineId)
        {
            if (!engines.ContainsKey(engineId))
            {
                throw new ArgumentException("Unknown engine " + engineId);
            }
            return engineId;
        }

        private static void Remove<T>(Dictionary<int, T> subscribers, int cookie)
        {
            if (!subscribers.Remove(cookie))
            {
                throw new ArgumentException("Unknown cookie " + cookie);
            }
        }

        private void Change(int engineId, Action<Engine> change)
        {
            if (!engines.TryGetValue(engineId, out Engine engine))
            {
                engines.Add(engineId, engine = new Engine());
            }
            change(engine);
            Changed(engineId);
        }

        private void Changed(int engineId)
        {
            foreach (var sink in sinks.Values.ToList())
            {
                sink.Fire_OnInfoNotify(engineId);
            }
        }

        public event IInfoNotify_Fire_OnInfoNotifyEventHandler Fire_OnInfoNotify { add => throw new NotImplementedException(); remove => throw new NotImplementedException(); }

        public void SetEngineDefinition(int lEngineID, ref tagEngineDefinition pEngDef) => throw new NotImplementedException();

        public tagEngineDefinition GetEngineDefinition(int lEngineID) => throw new NotImplementedException();

        public void DeleteFile() => throw new NotImplementedException();

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>
        /// This throws NotImplementedException, while a COM connection point returns the IID of its
        /// outgoing interface.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        /// <summary>
        /// This throws NotImplementedException, while a COM connection point returns the container
        /// it belongs to.
        /// </summary>
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
