/*
 * Declares a COM interface reached through IUnknown vtable slots in declaration order. A COM
 * import does not carry its base interfaces' slots into its own vtable, so the methods marked new
 * restate those inherited slots first. RegisterPlatform3 and MarkPlatformUndeployed follow as the
 * slots this interface adds. A failure HRESULT from any of these void methods surfaces as an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    // Not the type library's IID: a new GUID, as the files do not give it.
    [Guid("E4619D20-D374-4296-BB38-DC0149BB2507")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBootstrapRegister3 : IBootstrapRegister2
    {
        /// <summary>
        /// Each restated method keeps its place. Inserting, removing or moving one shifts every
        /// later slot, so calls would land on a different native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterClusterInformation([In] tagRegistrationSource regSource, [In] int lPlatformID, [In] tagClusterRegistrationInformation clusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnregisterClusterInformation([In] tagRegistrationSource regSource, [In] int platformId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetClusterInformation([In] int platformId, out tagClusterRegistrationInformation pClusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterPlatform([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In] tagRegistrationSource regSource, [In] tagPlatformRegistrationInformation platformRegInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnregisterPlatform([In] tagRegistrationSource regSource, [In] int platformId);

        /// <summary>
        /// The IntPtr goes to the callee as a raw value with nothing marshaled, and
        /// GetRemotePlatformList below does the same. Any returned list must be read through the
        /// memory that pointer addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformList(out int plTotalPlatforms, [Out] IntPtr ppPlatformList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterPlatformEngine([In] int platformId, [In][MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In][MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In][MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In][MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetPlatformCmdStartOptions([In][MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetRemotePlatformList([In][MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out] IntPtr ppPlatformList);

        /// <summary>
        /// bRemoveOnUninstall crosses as a two-byte VARIANT_BOOL, the default for bool in COM
        /// interface calls, so true is sent as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterFolderOrFile([In][MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In] bool bRemoveOnUninstall);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetPlatformStatus([In] int platformId, [In] tagPlatformStatus status, [In] int engineStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterPlatform2([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In] tagRegistrationSource regSource, [In] tagPlatformRegistrationInformation2 platformRegInfo);

        /// <summary>
        /// This is the first slot added by this interface, so it sits directly after the restated
        /// RegisterPlatform2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatform3([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In] tagRegistrationSource regSource, [In] tagPlatformRegistrationInformation3 platformRegInfo);

        /// <summary>
        /// Unlike the LPWStr inputs above, these two names travel as BSTRs. The marshaler allocates
        /// one for each call and frees it once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MarkPlatformUndeployed([In][MarshalAs(UnmanagedType.BStr)] string bstrGalaxyName, [In] int lPlatformID, [In][MarshalAs(UnmanagedType.BStr)] string bstrPlatformName);
    }
}
