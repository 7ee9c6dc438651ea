/*
 * Declares a COM interface whose seven methods are reached through IUnknown vtable slots in
 * declaration order, taking process ids, executable names and option strings. The runtime supplies
 * every body and dispatches each call to the native vtable. Because no method uses PreserveSig, a
 * failure HRESULT comes back to .NET callers as a thrown exception, not a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    // Not the type library's IID: a new GUID, as the files do not give it.
    [Guid("84759E3B-4AC0-4B8B-8375-0FD3F95CD847")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBootstrapProcessController
    {
        /// <summary>
        /// The four string inputs go out as null-terminated UTF-16 pointers. The id comes back as a
        /// BSTR, which the marshaler turns into a string and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartPlatformProcess([In] int lPrivateData, [In][MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In][MarshalAs(UnmanagedType.LPWStr)] string szExecutable, [In][MarshalAs(UnmanagedType.LPWStr)] string szCmdLnArgs, [In][MarshalAs(UnmanagedType.LPWStr)] string szProcessCtrlArgs, [MarshalAs(UnmanagedType.BStr)] out string pszProcessId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutdownPlatformProcess([In][MarshalAs(UnmanagedType.LPWStr)] string szProcessId, [In] int lmsShutdownTimeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformProcessStatus([In][MarshalAs(UnmanagedType.LPWStr)] string szProcessId, out tagPlatformProcessStatus pProcessRunState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutdownAllPlatformProcesses();

        /// <summary>
        /// The IntPtr reaches the callee unchanged, so no list is marshaled. Anything the callee
        /// returns can only be read through memory that this pointer addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformProcessList(out int plTotalProcesses, [Out] IntPtr ppPlatformProcessList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCmdStartOptions([In] int lProcessID, [In][MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCmdStartOptions([In] int lProcessID, [MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
    }
}
