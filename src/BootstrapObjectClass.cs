/*
 * Wraps a native COM class whose methods manage platforms, engines, processes, status
 * subscriptions and version queries. None of the methods run managed code. Constructing the class
 * with new asks COM to create the object registered under the class GUID, and each extern method
 * is forwarded by the runtime to an interface slot on that native object, so all state lives
 * natively. The public virtual members answer calls made on the class itself, while the explicit
 * IBootstrapRegister2 to IBootstrapRegister6 members repeat the same signatures so that calls
 * through each of those interfaces reach that interface's own slot. Strings cross as LPWStr or
 * BSTR, a failing HRESULT is thrown as an exception, and list results come back through raw IntPtr
 * buffers.
 */
namespace Interop.NmxSvc
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport together with the Guid makes this a runtime-supplied wrapper: activation goes
    /// through COM, and every method body is provided by the interop layer, which is why each
    /// member is extern with InternalCall. ClassInterfaceType.None means no extra class interface
    /// is generated, so COM sees only the listed interfaces. FCanCreate records that the type
    /// library allows direct creation. ComConversionLoss flags that some type-library information
    /// could not be expressed in metadata.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("22595C0C-28B9-11D3-87E0-00A0C982C01C")]
    [ComConversionLossAttribute()]
    public class BootstrapObjectClass : 
        IBootstrapController4, 
        BootstrapObject, 
        IBootstrapRegister, 
        IBootstrapRegister2, 
        IBootstrapRegister3, 
        IBootstrapRegister4, 
        IBootstrapRegister5, 
        IBootstrapRegister6, 
        IBootstrapProcessController, 
        IVersionInformation2
    {
        
        /// <summary>
        /// platformId is passed as a plain 32-bit int with no managed range check. szStartupOptions
        /// is marshalled as a pointer to a null-terminated UTF-16 copy that lives only for the
        /// call, and a null string arrives natively as a null pointer. No member here uses
        /// PreserveSig, so a failing HRESULT from this call surfaces as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StartPlatform([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions);
        
        /// <summary>
        /// Has exactly the same signature as ShutDownPlatformSynchronous, so swapping the two still
        /// compiles. The caller has to pick between them by name, because the types give no
        /// warning.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShutDownPlatform([In()] int platformId);
        
        /// <summary>
        /// The status comes back through an out parameter rather than a return value. Read it only
        /// after the call returns without throwing; if the native call fails, the exception leaves
        /// no value to use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformStatus([In()] int platformId, out tagPlatformStatus pPlatformStatus);
        
        /// <summary>
        /// Takes a raw int rather than an enum type, so any value, including negative ones, reaches
        /// the native object unchecked from this side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetLocalPlatformEngineStatus([In()] int lPlatformEngineStatus);
        
        /// <summary>
        /// platformStatus is passed by value with [In], so any change the native side makes to it
        /// is never copied back to the caller. lPlatformEngineStatus is an unchecked int, as in
        /// SetLocalPlatformEngineStatus.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InformOtherPlatformStatus([In()] int platformId, [In()] tagPlatformStatus platformStatus, [In()] int lPlatformEngineStatus);
        
        /// <summary>
        /// The flag is a tagPlatformStartupSetting value passed in by value and paired with the
        /// target platform id.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformStartupState([In()] int platformId, [In()] tagPlatformStartupSetting flag);
        
        /// <summary>
        /// Writes a tagPlatformRegistrationInformation, which is the same type RegisterPlatform
        /// takes. The result therefore has the shape expected by that registration call, but not
        /// the shape expected by RegisterPlatform2 to RegisterPlatform4.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentity([In()] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);
        
        /// <summary>
        /// The callback is marshalled as a COM interface pointer; a managed implementation is
        /// exposed through a COM callable wrapper. The native side can keep that pointer after this
        /// call returns and use it later, which keeps the managed object reachable. The int written
        /// to plToken is the value the UnSubscribe methods accept.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SubscribePlatformStatusService([In()] [MarshalAs(UnmanagedType.Interface)] IPlatformStatusCallback pIPlatformStatusCallback, out int plToken);
        
        /// <summary>
        /// Follows the same callback and token contract as SubscribePlatformStatusService, but with
        /// an IProcessStatusCallback.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SubscribeProcessStatusService([In()] [MarshalAs(UnmanagedType.Interface)] IProcessStatusCallback pIProcessStatusCallback, out int plToken);
        
        /// <summary>
        /// Takes only the callback. SubscribeBootstrapStatusService2 adds a Guid and a platform id
        /// to narrow the subscription arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SubscribeBootstrapStatusService([In()] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);
        
        /// <summary>
        /// Each service has its own UnSubscribe method. A token should go back to the method that
        /// matches the Subscribe call that produced it, since the int carries no marker of its
        /// service.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnSubscribePlatformStatusService([In()] int lToken);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnSubscribeProcessStatusService([In()] int lToken);
        
        /// <summary>
        /// After unsubscribing, the callback object may still be released later by the native side,
        /// so its lifetime can extend beyond this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnSubscribeBootstrapStatusService([In()] int lToken);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShutDownPlatformSynchronous([In()] int platformId);
        
        /// <summary>
        /// Returned as a _FILETIME value through an out parameter instead of a managed DateTime, so
        /// any conversion to managed time is up to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformMappingTableTimeStamp(out _FILETIME pmtTimeStamp);
        
        /// <summary>
        /// The System.Guid is marshalled by value as a 16-byte GUID structure. This variant
        /// combines an instance Guid and a platform id with the same callback and token contract as
        /// the single-argument version.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SubscribeBootstrapStatusService2([In()] System.Guid bootstrapInstance, [In()] int platformId, [In()] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);
        
        /// <summary>
        /// Takes two int ids and a bool. The bool is converted by the interop layer's default COM
        /// boolean marshalling, because no MarshalAs overrides it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchoverPlatform([In()] int lDestinationPlatform, [In()] int lStagedEngineId, [In()] bool bRestartHostedEngines);
        
        /// <summary>
        /// Writes a single bool result for the given local platform id. Read it only after a
        /// successful call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetRestartHostedEnginesStatus([In()] int lLocalPlatformId, out bool bRestartHostedEngines);
        
        /// <summary>
        /// This public form answers calls made on the class reference, and calls through any listed
        /// interface that declares this signature and has no explicit member here. Calls through
        /// IBootstrapRegister2 to IBootstrapRegister6 go to their own explicit members below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int lPlatformID, [In()] tagClusterRegistrationInformation clusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        /// <summary>
        /// The cluster information arrives as an out struct of the same type that
        /// RegisterClusterInformation takes in.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClusterInformation([In()] int platformId, out tagClusterRegistrationInformation pClusterInformation);
        
        /// <summary>
        /// szGalaxyName is passed as an LPWStr copy and the registration struct by value. The later
        /// RegisterPlatform2, RegisterPlatform3 and RegisterPlatform4 each take a different struct
        /// type, so the method has to be chosen to match the struct version in hand.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterPlatform([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterPlatform([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        /// <summary>
        /// The IntPtr is passed by value, so the native side receives only an address and can only
        /// write through it. The caller must supply the address of memory it owns that is sized for
        /// what the native side writes, and use plTotalPlatforms to know how many entries to read.
        /// [Out] changes nothing for a by-value IntPtr.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformList(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        /// <summary>
        /// All four strings are separate LPWStr copies for the duration of the call. Any of them
        /// may be null, which reaches the native side as a null pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterPlatformEngine([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);
        
        /// <summary>
        /// The option string is copied in only for the call, and the native object keeps whatever
        /// it needs. GetPlatformCmdStartOptions is the read side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformCmdStartOptions([In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        /// <summary>
        /// The native BSTR result is copied into a managed string and freed by the marshaller, so
        /// the caller never has to release native memory for it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        /// <summary>
        /// Uses the same raw-buffer contract as GetPlatformList, with an extra LPWStr node name
        /// selecting what is listed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetRemotePlatformList([In()] [MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        /// <summary>
        /// Passes a path string and a bool flag. The path is marshalled as a UTF-16 pointer valid
        /// only during the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterFolderOrFile([In()] [MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In()] bool bRemoveOnUninstall);
        
        /// <summary>
        /// Takes the same status type and unchecked int engine status as InformOtherPlatformStatus,
        /// but without the separate engine-status naming.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformStatus([In()] int platformId, [In()] tagPlatformStatus status, [In()] int engineStatus);
        
        /// <summary>
        /// Explicit members can be reached only through an IBootstrapRegister2 reference, for
        /// example ((IBootstrapRegister2)obj).RegisterClusterInformation(...). The runtime then
        /// uses that interface's own slot on the native object, separate from the public member,
        /// even though the signatures are identical.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.RegisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int lPlatformID, [In()] tagClusterRegistrationInformation clusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.UnregisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.GetClusterInformation([In()] int platformId, out tagClusterRegistrationInformation pClusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.RegisterPlatform([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.UnregisterPlatform([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        /// <summary>
        /// Uses the same pointer-sized buffer contract as the public GetPlatformList, dispatched
        /// through the IBootstrapRegister2 slot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.GetPlatformList(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.RegisterPlatformEngine([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.SetPlatformCmdStartOptions([In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        /// <summary>
        /// Like the public version, it returns a managed string copy of a BSTR that the marshaller
        /// frees.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.GetRemotePlatformList([In()] [MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.RegisterFolderOrFile([In()] [MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In()] bool bRemoveOnUninstall);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister2.SetPlatformStatus([In()] int platformId, [In()] tagPlatformStatus status, [In()] int engineStatus);
        
        /// <summary>
        /// Takes a tagPlatformRegistrationInformation2 by value. The struct types are distinct, so
        /// a version-1 struct cannot be passed here without building the new type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterPlatform2([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation2 platformRegInfo);
        
        /// <summary>
        /// The IBootstrapRegister3 members repeat the whole IBootstrapRegister2 set, so that a
        /// caller holding only an IBootstrapRegister3 reference reaches every method through that
        /// interface's slots.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.RegisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int lPlatformID, [In()] tagClusterRegistrationInformation clusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.UnregisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.GetClusterInformation([In()] int platformId, out tagClusterRegistrationInformation pClusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.RegisterPlatform([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.UnregisterPlatform([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.GetPlatformList(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.RegisterPlatformEngine([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.SetPlatformCmdStartOptions([In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.GetRemotePlatformList([In()] [MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.RegisterFolderOrFile([In()] [MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In()] bool bRemoveOnUninstall);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.SetPlatformStatus([In()] int platformId, [In()] tagPlatformStatus status, [In()] int engineStatus);
        
        /// <summary>
        /// Gives IBootstrapRegister3 its own slot for RegisterPlatform2 on top of the repeated set,
        /// separate from the public RegisterPlatform2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister3.RegisterPlatform2([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation2 platformRegInfo);
        
        /// <summary>
        /// Takes a tagPlatformRegistrationInformation3. It is the third registration method with
        /// its own struct type, and the galaxy name and source are passed the same way as in the
        /// earlier versions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterPlatform3([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation3 platformRegInfo);
        
        /// <summary>
        /// Unlike most string inputs here, both names are marshalled as BSTRs. The marshaller
        /// allocates each BSTR for the call and frees it afterwards, and a null string becomes a
        /// null BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MarkPlatformUndeployed([In()] [MarshalAs(UnmanagedType.BStr)] string bstrGalaxyName, [In()] int lPlatformID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPlatformName);
        
        /// <summary>
        /// IBootstrapRegister4 repeats the IBootstrapRegister3 set and adds RegisterPlatform3 and
        /// MarkPlatformUndeployed as explicit members. Each one dispatches through
        /// IBootstrapRegister4's slots.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.RegisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int lPlatformID, [In()] tagClusterRegistrationInformation clusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.UnregisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.GetClusterInformation([In()] int platformId, out tagClusterRegistrationInformation pClusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.RegisterPlatform([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.UnregisterPlatform([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        /// <summary>
        /// Uses the same raw-buffer rules as the other GetPlatformList forms: pass writable memory
        /// and size the read by plTotalPlatforms.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.GetPlatformList(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.RegisterPlatformEngine([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.SetPlatformCmdStartOptions([In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.GetRemotePlatformList([In()] [MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.RegisterFolderOrFile([In()] [MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In()] bool bRemoveOnUninstall);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.SetPlatformStatus([In()] int platformId, [In()] tagPlatformStatus status, [In()] int engineStatus);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.RegisterPlatform2([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation2 platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.RegisterPlatform3([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation3 platformRegInfo);
        
        /// <summary>
        /// Uses the same BSTR-in marshalling as the public MarkPlatformUndeployed, routed through
        /// the IBootstrapRegister4 slot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister4.MarkPlatformUndeployed([In()] [MarshalAs(UnmanagedType.BStr)] string bstrGalaxyName, [In()] int lPlatformID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPlatformName);
        
        /// <summary>
        /// Takes a tagPlatformRegistrationInformation4, which is also the struct type
        /// RegisterPlatform6 accepts.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterPlatform4([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation4 platformRegInfo);
        
        /// <summary>
        /// IBootstrapRegister5 repeats the IBootstrapRegister4 set plus RegisterPlatform4, all as
        /// explicit members tied to this interface's slots.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.RegisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int lPlatformID, [In()] tagClusterRegistrationInformation clusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.UnregisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.GetClusterInformation([In()] int platformId, out tagClusterRegistrationInformation pClusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.RegisterPlatform([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.UnregisterPlatform([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.GetPlatformList(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.RegisterPlatformEngine([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.SetPlatformCmdStartOptions([In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        /// <summary>
        /// Returns the remote list through the same caller-supplied buffer and count pair as the
        /// other GetRemotePlatformList forms.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.GetRemotePlatformList([In()] [MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.RegisterFolderOrFile([In()] [MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In()] bool bRemoveOnUninstall);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.SetPlatformStatus([In()] int platformId, [In()] tagPlatformStatus status, [In()] int engineStatus);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.RegisterPlatform2([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation2 platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.RegisterPlatform3([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation3 platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.MarkPlatformUndeployed([In()] [MarshalAs(UnmanagedType.BStr)] string bstrGalaxyName, [In()] int lPlatformID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPlatformName);
        
        /// <summary>
        /// Explicit RegisterPlatform4 for IBootstrapRegister5. It takes the same
        /// tagPlatformRegistrationInformation4 struct as the public member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister5.RegisterPlatform4([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation4 platformRegInfo);
        
        /// <summary>
        /// Takes one LPWStr and returns nothing, so only a thrown exception signals that the call
        /// failed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterNodeWithASBSolution([In()] [MarshalAs(UnmanagedType.LPWStr)] string NodeToPairWith);
        
        /// <summary>
        /// IBootstrapRegister6 repeats the complete IBootstrapRegister5 set and adds
        /// RegisterNodeWithASBSolution, so a caller holding only IBootstrapRegister6 can reach
        /// every registration method through it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int lPlatformID, [In()] tagClusterRegistrationInformation clusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.UnregisterClusterInformation([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.GetClusterInformation([In()] int platformId, out tagClusterRegistrationInformation pClusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterPlatform([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.UnregisterPlatform([In()] tagRegistrationSource regSource, [In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.GetPlatformList(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterPlatformEngine([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.SetPlatformCmdStartOptions([In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.GetRemotePlatformList([In()] [MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterFolderOrFile([In()] [MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In()] bool bRemoveOnUninstall);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.SetPlatformStatus([In()] int platformId, [In()] tagPlatformStatus status, [In()] int engineStatus);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterPlatform2([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation2 platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterPlatform3([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation3 platformRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.MarkPlatformUndeployed([In()] [MarshalAs(UnmanagedType.BStr)] string bstrGalaxyName, [In()] int lPlatformID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPlatformName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterPlatform4([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation4 platformRegInfo);
        
        /// <summary>
        /// Explicit IBootstrapRegister6 entry for RegisterNodeWithASBSolution. It marshals its
        /// string the same way as the public member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void Interop.NmxSvc.IBootstrapRegister6.RegisterNodeWithASBSolution([In()] [MarshalAs(UnmanagedType.LPWStr)] string NodeToPairWith);
        
        /// <summary>
        /// Takes the same tagPlatformRegistrationInformation4 as RegisterPlatform4, plus a BSTR
        /// input and two BSTR outputs. Both outputs are copied into managed strings with their
        /// native BSTRs freed by the marshaller, and they are only meaningful when the call does
        /// not throw.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterPlatform6([In()] [MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In()] tagRegistrationSource regSource, [In()] tagPlatformRegistrationInformation4 platformRegInfo, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOtherNodeCERTIssuer, [MarshalAs(UnmanagedType.BStr)] out string bstrGRcertIssuer, [MarshalAs(UnmanagedType.BStr)] out string bstrRTcertIssuer);
        
        /// <summary>
        /// The string written to pszProcessId has the same type that ShutdownPlatformProcess and
        /// GetPlatformProcessStatus take as szProcessId. SetCmdStartOptions and GetCmdStartOptions
        /// take an int lProcessID instead, so the two id kinds cannot be used in place of each
        /// other. lPrivateData is passed through as an unchecked int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StartPlatformProcess([In()] int lPrivateData, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szExecutable, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdLnArgs, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szProcessCtrlArgs, [MarshalAs(UnmanagedType.BStr)] out string pszProcessId);
        
        /// <summary>
        /// The process is named by its string id, and the int timeout is sent unchecked, so zero or
        /// negative values reach the native side as they are.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShutdownPlatformProcess([In()] [MarshalAs(UnmanagedType.LPWStr)] string szProcessId, [In()] int lmsShutdownTimeout);
        
        /// <summary>
        /// Writes a tagPlatformProcessStatus for the process whose string id is given. Read it only
        /// after a successful call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformProcessStatus([In()] [MarshalAs(UnmanagedType.LPWStr)] string szProcessId, out tagPlatformProcessStatus pProcessRunState);
        
        /// <summary>
        /// Takes no arguments, so it cannot be narrowed to a subset of processes. Use
        /// ShutdownPlatformProcess for a single one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShutdownAllPlatformProcesses();
        
        /// <summary>
        /// Uses the same raw IntPtr buffer contract as GetPlatformList, with plTotalProcesses
        /// giving the entry count.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformProcessList(out int plTotalProcesses, [Out()] System.IntPtr ppPlatformProcessList);
        
        /// <summary>
        /// The process is named by an int here, not by the string id returned from
        /// StartPlatformProcess.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetCmdStartOptions([In()] int lProcessID, [In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        /// <summary>
        /// Returns a managed copy of the native BSTR, and the marshaller frees the native string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetCmdStartOptions([In()] int lProcessID, [MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        /// <summary>
        /// The native method reports an HRESULT plus a BSTR result. The runtime throws on failure
        /// and otherwise turns the BSTR into this string return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProductInternalName();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetComponentInternalName();
        
        /// <summary>
        /// Returns the int directly, with a failing HRESULT converted to an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMasterBuildNumber();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMasterBuildComponentVersion();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaintenanceBuildNumber();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaintenanceBuildComponentVersion();
        
        /// <summary>
        /// Returns all four build values in one COM call instead of four separate getter round
        /// trips.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetBuildNumsAndComponentVers(out int masterBuildNumber, out int masterBuildComponentVersion, out int maintenanceBuildNumber, out int maintenanceBuildComponentVersion);
        
        /// <summary>
        /// Reports the same four version values for a named file on a given platform.
        /// MxFileLocationEnum is passed by value to select where the file is looked up.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetFileVersionNumbers([In()] int platformId, [In()] MxFileLocationEnum fileLocation, [In()] [MarshalAs(UnmanagedType.LPWStr)] string fileName, out int masterBuildNumber, out int masterBuildComponentVersion, out int maintenanceBuildNumber, out int maintenanceBuildComponentVersion);
        
        /// <summary>
        /// The four outputs arrive as SAFEARRAYs of 32-bit integers, converted into managed int[]
        /// arrays. lVersionCount is written separately from them, so compare it with each array's
        /// Length before indexing rather than assuming the two agree.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllFileVersionNumbers([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string fileName, out int lVersionCount, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMasterBuildNumber, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMasterBuildComponentVersion, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMaintenanceBuildNumber, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMaintenanceBuildComponentVersion);
    }
}
