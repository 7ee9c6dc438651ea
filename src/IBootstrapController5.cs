/*
 * Declares a managed view of a COM interface for starting, stopping and switching over platforms,
 * reading and reporting their status, and subscribing callbacks to status changes. Each call goes
 * straight to the native object, and because no method uses PreserveSig, a failing HRESULT is
 * raised as an exception instead of being returned. Subscriptions hand back int tokens, and the
 * UnSubscribe methods take int tokens.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    /// <summary>
    /// The Guid is what the runtime asks the COM object for when casting to this interface, and an
    /// IUnknown-based interface binds calls by vtable slot, so the order of the methods below is
    /// part of the contract.
    /// </summary>
    [ComImport]
    [Guid("63512694-27F3-4210-AD3B-2A68EAA6DF4E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBootstrapController5 : IBootstrapController4
    {
        /// <summary>
        /// szStartupOptions is passed as a null-terminated UTF-16 pointer that is valid only for
        /// the duration of the call, and a null string arrives as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartPlatform([In] int platformId, [In][MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutDownPlatform([In] int platformId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformStatus([In] int platformId, out tagPlatformStatus pPlatformStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLocalPlatformEngineStatus([In] int lPlatformEngineStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InformOtherPlatformStatus([In] int platformId, [In] tagPlatformStatus platformStatus, [In] int lPlatformEngineStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlatformStartupState([In] int platformId, [In] tagPlatformStartupSetting flag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformIdentity([In] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);

        /// <summary>
        /// The callback travels as a COM interface pointer, so a managed implementation is exposed
        /// to the native side through a COM-callable wrapper and can be called after this method
        /// returns; plToken receives the token.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribePlatformStatusService([In][MarshalAs(UnmanagedType.Interface)] IPlatformStatusCallback pIPlatformStatusCallback, out int plToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeProcessStatusService([In][MarshalAs(UnmanagedType.Interface)] IProcessStatusCallback pIProcessStatusCallback, out int plToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeBootstrapStatusService([In][MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnSubscribePlatformStatusService([In] int lToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnSubscribeProcessStatusService([In] int lToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnSubscribeBootstrapStatusService([In] int lToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutDownPlatformSynchronous([In] int platformId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformMappingTableTimeStamp(out _FILETIME pmtTimeStamp);

        /// <summary>
        /// Besides the callback, this variant also passes a Guid by value as a 16-byte structure
        /// and a platform id, and it returns its token the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeBootstrapStatusService2(
            [In] Guid bootstrapInstance,
            [In] int platformId,
            [In][MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback,
            out int plToken);

        /// <summary>
        /// On a COM interface method, a C# bool is marshaled by default as a two-byte VARIANT_BOOL,
        /// where true is -1 and false is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchoverPlatform([In] int lDestinationPlatform, [In] int lStagedEngineId, [In] bool bRestartHostedEngines);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRestartHostedEnginesStatus([In] int lLocalPlatformId, out bool bRestartHostedEngines);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveLocalPlatform();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSecurityForStoreFwdDirectory();
    }
}
