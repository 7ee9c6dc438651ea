/*
 * Declares a managed view of a COM interface for registering and unregistering platforms, cluster
 * information and platform engines, listing local or remote platforms, and storing command-line
 * start options. Each call goes directly to the native object, and a failing HRESULT is raised as
 * an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    /// <summary>
    /// ComConversionLoss marks that these managed signatures do not fully describe the native ones,
    /// which shows in the two list methods taking a raw IntPtr instead of a typed array.
    /// </summary>
    [ComImport]
    [Guid("22595C0D-28B9-11D3-87E0-00A0C982C01C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss]
    public interface IBootstrapRegister
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterClusterInformation([In] tagRegistrationSource regSource, 
                                        [In] int lPlatformID, 
                                        [In] tagClusterRegistrationInformation clusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterClusterInformation([In] tagRegistrationSource regSource, 
                                          [In] int platformId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClusterInformation([In] int platformId, 
                                   out tagClusterRegistrationInformation pClusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatform([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, 
                              [In] tagRegistrationSource regSource, 
                              [In] tagPlatformRegistrationInformation platformRegInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterPlatform([In] tagRegistrationSource regSource, 
                                [In] int platformId);

        /// <summary>
        /// ppPlatformList is a raw pointer passed by value, so the marshaler does nothing with it:
        /// the caller supplies the address the list is written to and reads the entries itself,
        /// alongside the count returned in plTotalPlatforms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformList(
            out int plTotalPlatforms,
            [Out] IntPtr ppPlatformList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatformEngine([In] int platformId, 
                                    [In][MarshalAs(UnmanagedType.LPWStr)] string szVendor, 
                                    [In][MarshalAs(UnmanagedType.LPWStr)] string szEngineName, 
                                    [In][MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, 
                                    [In][MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlatformCmdStartOptions([In][MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);

        /// <summary>
        /// The native side allocates the BSTR returned through pszCmdOption, and the marshaler
        /// copies it into a managed string and frees it, so callers receive an ordinary string and
        /// have nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);

        /// <summary>
        /// This method takes the same raw-pointer list as GetPlatformList, but first passes a node
        /// name as a UTF-16 pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRemotePlatformList([In][MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, 
                                   [Out] IntPtr ppPlatformList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterFolderOrFile([In][MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In] bool bRemoveOnUninstall);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlatformStatus([In] int platformId, [In] tagPlatformStatus status, [In] int engineStatus);
    }
}
