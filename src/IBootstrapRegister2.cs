/*
 * Extends the registration interface with RegisterPlatform2, which takes the second form of the
 * platform registration structure. A COM-imported interface's vtable holds only the members it
 * declares itself, so every IBootstrapRegister method is declared again here with new and in the
 * same order, which places RegisterPlatform2 in the slot after them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    /// <summary>
    /// The redeclared base methods must keep the exact order and signatures of IBootstrapRegister,
    /// because inserting, removing or reordering any of them shifts every later vtable slot and
    /// sends calls to the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("E42D2692-4B57-4E97-B99C-2829D60A4D2E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBootstrapRegister2 : IBootstrapRegister
    { 
        /// <summary>
        /// new only hides the base member that has the same signature: a call through an
        /// IBootstrapRegister2 reference binds to this slot, a call through IBootstrapRegister
        /// binds to the base declaration, and both reach the same native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterClusterInformation([In] tagRegistrationSource regSource, 
                                            [In] int lPlatformID, 
                                            [In] tagClusterRegistrationInformation clusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnregisterClusterInformation([In] tagRegistrationSource regSource, 
                                              [In] int platformId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetClusterInformation([In] int platformId, 
                                       out tagClusterRegistrationInformation pClusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterPlatform([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, 
                                  [In] tagRegistrationSource regSource, 
                                  [In] tagPlatformRegistrationInformation platformRegInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnregisterPlatform([In] tagRegistrationSource regSource, 
                                    [In] int platformId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformList(
            out int plTotalPlatforms,
            [Out] IntPtr ppPlatformList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterPlatformEngine([In] int platformId, 
                                        [In][MarshalAs(UnmanagedType.LPWStr)] string szVendor, 
                                        [In][MarshalAs(UnmanagedType.LPWStr)] string szEngineName, 
                                        [In][MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, 
                                        [In][MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetPlatformCmdStartOptions([In][MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetRemotePlatformList([In][MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, 
                                       [Out] IntPtr ppPlatformList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterFolderOrFile([In][MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In] bool bRemoveOnUninstall);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetPlatformStatus([In] int platformId, [In] tagPlatformStatus status, [In] int engineStatus);

        /// <summary>
        /// This is the only member added here. Like RegisterPlatform, it takes the galaxy name and
        /// registration source, but it uses tagPlatformRegistrationInformation2 instead of the
        /// first registration structure, and it must stay the last member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatform2([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, 
                               [In] tagRegistrationSource regSource, 
                               [In] tagPlatformRegistrationInformation2 platformRegInfo);
    }
}
