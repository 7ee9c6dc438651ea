/*
 * Declares managed wrappers for two COM classes: a statistics object and a platform information
 * server. Every method is extern with InternalCall, so each call goes straight through the interop
 * layer to the COM object created from the class Guid, and no managed logic runs. The platform
 * server handles engine definitions, scan states, startup types and restart flags, each selected
 * by an int engine ID. It also reports version data and raises an info notification event through
 * a COM connection point.
 */
namespace Interop.NmxSvc
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate together with ComImport lets managed code construct the object with new, which
    /// activates the COM class with this Guid. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach the object only through the interfaces it lists.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4169B47A-54BD-11D3-A9CC-00A0C9FB55A0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class NmxStatisticsClass : NmxStatistics, INmxStatistics
    {
        
        /// <summary>
        /// The COM side fills the struct, and out means nothing from the caller's copy is marshaled
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetNmxStatistics(out tagNmxStatsInfo pNmxStats);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reset();
    }

    /// <summary>
    /// The source interface list is null separated and ends with a double null. It names the
    /// outgoing interface whose events the extern event at the end of this class maps to.
    /// </summary>
    [ComSourceInterfaces("Interop.NmxSvc.IInfoNotify\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("79EEACB0-5A55-11D3-A9CF-00A0C9FB55A0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PlatformInfoServerClass : PlatformInfoServer, IPlatformInfoServer, IInfoNotify_Event, IVersionInformation
    {
        /// <summary>
        /// Unlike the statistics class, this returns the struct as its value rather than through an
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual tagNmxStatsInfo GetNmxStatistics();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ResetNmxStatistics();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsValidEngineId([In()] int lEngineID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsAnyEngineOnScan();

        /// <summary>
        /// The definition is passed by reference and marked In, so the marshaler treats it as input
        /// to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetEngineDefinition([In()] int lEngineID, [In()] ref tagEngineDefinition pEngDef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual tagEngineDefinition GetEngineDefinition([In()] int lEngineID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteEngineDefinition([In()] int lEngineID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetFirstEngine();
        
        /// <summary>
        /// This method takes no engine ID, so any position in the walk begun by GetFirstEngine is
        /// held by the COM object, not by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetNextEngine();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetPlatformScanState([In()] bool bScanState);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool GetPlatformScanState();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetEngineScanState([In()] int lEngineID, [In()] bool bScanState);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool GetEngineScanState([In()] int lEngineID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetStartupType([In()] int lEngineID, [In()] int StartupType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetStartupType([In()] int lEngineID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteFile();
        
        /// <summary>
        /// The callback is marshaled as a COM interface pointer. The returned int is the value to
        /// pass to UnregisterEngineStatusNotification to detach that callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int RegisterEngineStatusNotification([In()] [MarshalAs(UnmanagedType.Interface)] IStatusNotify pStatusNotify);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UnregisterEngineStatusNotification([In()] int lCookie);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetEngineState([In()] int lEngineID, [In()] int EngineState);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetEngineRestart([In()] int lEngineID, [In()] bool bRestart);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool GetEngineRestart([In()] int lEngineID);
        
        /// <summary>
        /// The marshaler converts the BSTR returned by COM into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual string GetProductInternalName();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual string GetComponentInternalName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetMasterBuildNumber();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetMasterBuildComponentVersion();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetMaintenanceBuildNumber();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetMaintenanceBuildComponentVersion();

        /// <summary>
        /// The runtime routes subscribing and unsubscribing to the COM connection point for the
        /// source interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IInfoNotify_Fire_OnInfoNotifyEventHandler Fire_OnInfoNotify;
    }
}
