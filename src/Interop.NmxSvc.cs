/*
 * Declares managed views of COM interfaces, so .NET code can call a native messaging service and
 * also receive calls from it. None of the methods has a managed body. The runtime forwards each
 * call through the COM object's vtable. A failing HRESULT surfaces as an exception, because no
 * method sets PreserveSig. Code reaches an interface by casting a COM object to it, which queries
 * for that interface's Guid. INmxSvcCallback and INmxNotify run the other way: managed code
 * implements them and hands them in through RegisterEngine, RegisterEngine2 and OPENCONNECTION,
 * which lets the native side call back into managed code.
 */
namespace Interop.NmxSvc
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// IUnknown-based interface with 18 methods. Declaration order sets the vtable slot each call
    /// uses, so inserting, removing or reordering methods makes calls land on the wrong native
    /// function. ComConversionLoss flags that these declarations don't carry every detail of the
    /// native signatures; the IntPtr buffers below are passed as bare addresses.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("9F9D26DA-69DE-4A27-822A-E0D5B1745039")]
    [ComConversionLoss]
    public interface INmx3 : INmx
    {
        /// <summary>
        /// Takes the platform and engine ids as inputs, while InitializeAnonymous writes a pair of
        /// ids back through its out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize([In] int dwPlatformId, [In] int dwEngineId, [In] int dwQueueExtent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitializeAnonymous(out int pPlatformId, out int pEngineId);
        /// <summary>
        /// CreateGuaranteedQueue takes an extent, but DeleteGuaranteedQueue takes an engine id
        /// rather than a queue reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateGuaranteedQueue([In] int dwQueueExtent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteGuaranteedQueue([In] int dwEngineId);
        /// <summary>
        /// The EQUEUETYPE argument chooses which queue the extent applies to. Set and Get take the
        /// same enum, so a value read back should be requested with the type it was set for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetQueueExtent([In] int dwNewExtent, [In][ComAliasName("Interop.NmxSvc.EQUEUETYPE")] EQUEUETYPE EQUEUETYPE);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetQueueExtent(out int dwQueueExtent, [In][ComAliasName("Interop.NmxSvc.EQUEUETYPE")] EQUEUETYPE EQUEUETYPE);
        /// <summary>
        /// Reports two counts in one call, a message count and a size in bytes, through separate
        /// out ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetQueueInfo(out int NumberMessagesQueued, out int QueueSizeInBytes);
        /// <summary>
        /// ref byte passes the address of a single byte. To send a buffer, pass ref buf[0] together
        /// with its length in dwSize. For a 12-byte array that means dwSize = 12 and ref buf[0]. An
        /// empty array has no element 0, so buf[0] throws IndexOutOfRangeException before the call
        /// is made. Nothing in the signature ties dwSize to the array's real length. The array is
        /// pinned only for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutRequest([In] int dwClusterId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);
        /// <summary>
        /// Takes the int request handle as an input, the same kind of value that PutRequest and
        /// GetRequest write out. The payload is passed the same way as in PutRequest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutResponse([In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] int dwRequestHandle, [In] int dwSize, [In] ref byte pData);
        /// <summary>
        /// The IntPtr is passed by value, so the callee can only write through it. The caller owns
        /// that memory and must allocate it before the call, for example with Marshal.AllocHGlobal.
        /// It then copies out the byte count reported in pdwSize with Marshal.Copy and frees the
        /// memory afterwards. With no MarshalAs, pReplyRequired uses the runtime's default Boolean
        /// marshalling for COM interfaces, VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetRequest(out int pdwGalaxyId, out int pdwPlatformId, out int pdwEngineId, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData, out bool pReplyRequired);
        /// <summary>
        /// Uses the same caller-allocated buffer pattern as GetRequest. The response code and the
        /// request handle come back as separate out ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetResponse(out int pdwResponseCode, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData);
        /// <summary>
        /// Despite the name, this still writes a request handle to pdwRequestHandle, so callers
        /// must supply an out variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutMessageNoReply([In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);
        /// <summary>
        /// The BSTR the callee allocates is converted to a managed string and freed by the
        /// marshaller, so the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string nmxversion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetMessageTimeout([In] int TimeoutValue);
        /// <summary>
        /// Same as PutRequest except for byType, which sits between byPriority and dwSize.
        /// Positional argument order matters here because both bytes are plain byte values and a
        /// swap compiles without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutRequest2([In] int dwClusterId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] byte byType, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutResponse2([In] byte byType, [In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] int dwRequestHandle, [In] int dwSize, [In] ref byte pData);
        /// <summary>
        /// Unlike the other parameters, byType is an input here, so the caller picks the type
        /// before reading a request. The pData buffer follows the same rules as in GetRequest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetRequest2([In] byte byType, out int pdwGalaxyId, out int pdwPlatformId, out int pdwEngineId, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData, out bool pReplyRequired);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetResponse2([In] byte byType, out int pdwResponseCode, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData);
    }
    /// <summary>
    /// A ComImport interface does not inherit its base's vtable layout from the runtime. For that
    /// reason the first 18 methods repeat INmx3's declarations in the same order, and the three new
    /// methods follow them. Any change to INmx3 must be mirrored here at the same positions.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("84168012-B544-4217-A145-32819C607435")]
    public interface INmx4 : INmx3
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize([In] int dwPlatformId, [In] int dwEngineId, [In] int dwQueueExtent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitializeAnonymous(out int pPlatformId, out int pEngineId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateGuaranteedQueue([In] int dwQueueExtent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteGuaranteedQueue([In] int dwEngineId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetQueueExtent([In] int dwNewExtent, [In][ComAliasName("Interop.NmxSvc.EQUEUETYPE")] EQUEUETYPE EQUEUETYPE);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetQueueExtent(out int dwQueueExtent, [In][ComAliasName("Interop.NmxSvc.EQUEUETYPE")] EQUEUETYPE EQUEUETYPE);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetQueueInfo(out int NumberMessagesQueued, out int QueueSizeInBytes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutRequest([In] int dwClusterId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutResponse([In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] int dwRequestHandle, [In] int dwSize, [In] ref byte pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetRequest(out int pdwGalaxyId, out int pdwPlatformId, out int pdwEngineId, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData, out bool pReplyRequired);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetResponse(out int pdwResponseCode, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutMessageNoReply([In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string nmxversion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetMessageTimeout([In] int TimeoutValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutRequest2([In] int dwClusterId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] byte byType, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutResponse2([In] byte byType, [In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] int dwRequestHandle, [In] int dwSize, [In] ref byte pData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetRequest2([In] byte byType, out int pdwGalaxyId, out int pdwPlatformId, out int pdwEngineId, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData, out bool pReplyRequired);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetResponse2([In] byte byType, out int pdwResponseCode, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData);
        /// <summary>
        /// Same as Initialize with an added dwVersion, which is placed before the queue extent
        /// rather than at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize2([In] int dwPlatformId, [In] int dwEngineId, [In] int dwVersion, [In] int dwQueueExtent);
        /// <summary>
        /// Here the version is an input while the two ids are outputs, so it comes last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitializeAnonymous2(out int pPlatformId, out int pEngineId, [In] int dwVersion);
        /// <summary>
        /// Looks up a partner by three int ids and writes back a version number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetPartnerVersion([In] int lGalaxyID, [In] int lPlatformID, [In] int lEngineID, out int plVersion);
    }

    /// <summary>
    /// Stands alone rather than deriving from another shown interface. Its subscriber methods take
    /// three ids, unlike INmxService's versions, which add a leading local engine id.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("0B447D53-D3CC-4471-B2DF-5E06AC355915")]
    public interface INmxHeartbeat
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddSubscriberEngine([In] int dwSubscriberClusterId, [In] int dwSubscriberPlatformId, [In] int dwSubscriberEngineId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveSubscriberEngine([In] int dwSubscriberClusterId, [In] int dwSubscriberPlatformId, [In] int dwSubscriberEngineId);
        /// <summary>
        /// Both arguments are plain ints with no range enforced by the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetHeartbeatSendInterval([In] int lTicksPerBeat, [In] int lMaxMissedTicks);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShutDown();
    }

    /// <summary>
    /// Implemented by managed code and passed into INmxStatus.OPENCONNECTION as pNotify. Both
    /// methods carry an lReference int, the same name as the value supplied to OPENCONNECTION.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("73849AEA-472A-4715-B8C6-1C806AF12DFC")]
    public interface INmxNotify
    {
        /// <summary>
        /// eConnStatus and lDetailCode arrive together, so a handler can inspect the detail code
        /// alongside the status value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ConnectionEstablished([In] int lPlatformID, [In] int lReference, [In] tagNmxSvcConnectionStatus eConnStatus, [In] int lDetailCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ConnectionClosed([In] int lPlatformID, [In] int lReference);
    }

    /// <summary>
    /// Seven methods whose order is the vtable order, which INmxService2 repeats exactly.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("575008DB-845D-46C6-A906-F6F8CA86F315")]
    public interface INmxService
    {
        /// <summary>
        /// The callback is marshalled as an interface pointer. A managed object passed here is
        /// exposed to native code through a COM wrapper and stays reachable while the native side
        /// holds that pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegisterEngine([In] int lEngineID, [In][MarshalAs(UnmanagedType.BStr)] string bstrEngineName, [In][MarshalAs(UnmanagedType.Interface)] INmxSvcCallback pNmxCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UnRegisterEngine([In] int lEngineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connect([In] int lLocalEngineID, [In] int lRemoteGalaxyID, [In] int lRemotePlatformID, [In] int lRemoteEngineID);
        /// <summary>
        /// Passes its buffer the same way as INmx3.PutRequest: ref to the first byte plus lSize.
        /// There is no local engine id, unlike Connect and the subscriber methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TransferData([In] int lRemoteGalaxyID, [In] int lRemotePlatformID, [In] int lRemoteEngineID, [In] int lSize, [In] ref byte pMsgBody);
        /// <summary>
        /// The leading lLocalEngineID separates this from INmxHeartbeat.AddSubscriberEngine, which
        /// takes only the subscriber's three ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddSubscriberEngine([In] int lLocalEngineID, [In] int lSubscriberGalaxyID, [In] int lSubscriberPlatformID, [In] int lSubscriberEngineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveSubscriberEngine([In] int lLocalEngineID, [In] int lSubscriberGalaxyID, [In] int lSubscriberPlatformID, [In] int lSubscriberEngineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetHeartbeatSendInterval([In] int lTicksPerBeat, [In] int lMaxMissedTicks);
    }

    /// <summary>
    /// Repeats all seven INmxService methods in order before adding RegisterEngine2 and
    /// GetPartnerVersion, so that the new slots come after the inherited ones.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("2630A513-A974-4B1A-8025-457A9A7C56B8")]
    public interface INmxService2 : INmxService
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegisterEngine([In] int lEngineID, [In][MarshalAs(UnmanagedType.BStr)] string bstrEngineName, [In][MarshalAs(UnmanagedType.Interface)] INmxSvcCallback pNmxCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UnRegisterEngine([In] int lEngineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connect([In] int lLocalEngineID, [In] int lRemoteGalaxyID, [In] int lRemotePlatformID, [In] int lRemoteEngineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TransferData([In] int lRemoteGalaxyID, [In] int lRemotePlatformID, [In] int lRemoteEngineID, [In] int lSize, [In] ref byte pMsgBody);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddSubscriberEngine([In] int lLocalEngineID, [In] int lSubscriberGalaxyID, [In] int lSubscriberPlatformID, [In] int lSubscriberEngineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveSubscriberEngine([In] int lLocalEngineID, [In] int lSubscriberGalaxyID, [In] int lSubscriberPlatformID, [In] int lSubscriberEngineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetHeartbeatSendInterval([In] int lTicksPerBeat, [In] int lMaxMissedTicks);
        /// <summary>
        /// Same as RegisterEngine with lVersion inserted before the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegisterEngine2([In] int lEngineID, [In][MarshalAs(UnmanagedType.BStr)] string bstrEngineName, [In] int lVersion, [In][MarshalAs(UnmanagedType.Interface)] INmxSvcCallback pCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetPartnerVersion([In] int lGalaxyID, [In] int lPlatformID, [In] int lEngineID, out int plVersion);
    }

    /// <summary>
    /// Exposes a snapshot read and a Reset. Reset takes no arguments.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("4169B479-54BD-11D3-A9CC-00A0C9FB55A0")]
    public interface INmxStatistics
    {
        /// <summary>
        /// The out struct is filled by the callee. Its managed layout must match what the native
        /// side writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetNmxStatistics(out tagNmxStatsInfo pNmxStats);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Implemented by managed code and registered through INmxService.RegisterEngine or
    /// RegisterEngine2.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("B49F92F7-C748-4169-8ECA-A0670B012746")]
    public interface INmxSvcCallback
    {
        /// <summary>
        /// An implementation sees only the first byte through the ref sbyte. Reading the rest of
        /// dwBufferSize bytes requires taking its address, for example in a fixed block, and
        /// copying before returning. The signature gives no assurance that the memory stays valid
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DataReceived([In] int dwBufferSize, [In] ref sbyte lpDataBuffer);
        /// <summary>
        /// Has the same buffer shape as DataReceived, so the same copy-before-return handling
        /// applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StatusReceived([In] int dwBufferSize, [In] ref sbyte lpStatusBuffer);
    }

    /// <summary>
    /// Parallels INmxStatistics with a different struct type and method names, so both can be
    /// queried from one object without a name clash.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("6EB90E4C-DF5C-47F0-B2CD-110549C1162A")]
    public interface INmxSvcStatistics
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetNmxSvcStatistics(out tagNmxSvcStatsInfo pNmxSvcStats);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetSvcStatistics();
    }

    /// <summary>
    /// OPENCONNECTION registers an INmxNotify for one platform id and hands back a cookie.
    /// CloseConnection later takes that cookie rather than the platform id. GetConnectionStatus
    /// works by platform id alone.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("4CA783BC-F68E-42F4-9D76-8107C826F625")]
    public interface INmxStatus
    {
        /// <summary>
        /// peStatus reports the status at the time of the call. Later changes are delivered through
        /// pNotify.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OPENCONNECTION([In] int lPlatformID, [In][MarshalAs(UnmanagedType.Interface)] INmxNotify pNotify, [In] int lReference, [In] int lProcessID, out int plCookie, out tagNmxSvcConnectionStatus peStatus);
        /// <summary>
        /// Reports a status even on close, via the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseConnection([In] int lCookie, out tagNmxSvcConnectionStatus peStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetConnectionStatus([In] int lPlatformID, out tagNmxSvcConnectionStatus peConnState);
    }

    /// <summary>
    /// Standard COM persistence interface. GetClassID is repeated first because its base, IPersist,
    /// is ComImport too, so its slot must be declared again ahead of the IPersistStream methods.
    /// </summary>
    [ComImport]
    [Guid("00000109-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistStream : IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsDirty();
        /// <summary>
        /// Load reads object state from the given COM stream, and Save writes it there. A nonzero
        /// fClearDirty asks the object to clear its changed flag after saving; the flag is an int,
        /// not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Writes the maximum size in bytes that Save may need, as an unsigned 64-bit value in the
        /// struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }

    /// <summary>
    /// Declared after IPersistStream in this file, which C# allows. Its single method occupies the
    /// first slot after IUnknown's methods.
    /// </summary>
    [ComImport]
    [Guid("0000010C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetClassID(out Guid pClassID);
    }
}
