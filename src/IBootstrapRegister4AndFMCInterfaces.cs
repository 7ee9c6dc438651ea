/*
 * Declares managed views of native COM interfaces for registering platforms, clusters and engines,
 * for reporting platform status, and for a message channel with its callback. Each interface is a
 * ComImport type with an IUnknown base, so calls go through the native object's vtable in the
 * order the methods are declared. Reordering, inserting or removing a method shifts every later
 * slot and sends calls to the wrong native function. Casting a COM object to one of these types
 * makes the runtime query it for the interface's Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    /// <summary>
    /// The Guid is the interface identifier used in QueryInterface and must match the native
    /// definition exactly; if it does not, the cast to this interface fails.
    /// </summary>
    [Guid("219BB2BB-B4B6-4486-A2C8-93F11BA16583")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBootstrapRegister4 : IBootstrapRegister3
    {
        /// <summary>
        /// InternalCall means there is no managed body: the runtime forwards the call to the native
        /// object and turns a failing HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterClusterInformation([In] tagRegistrationSource regSource, [In] int lPlatformID, [In] tagClusterRegistrationInformation clusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterClusterInformation([In] tagRegistrationSource regSource, [In] int platformId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClusterInformation([In] int platformId, out tagClusterRegistrationInformation pClusterInformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatform([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In] tagRegistrationSource regSource, [In] tagPlatformRegistrationInformation platformRegInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterPlatform([In] tagRegistrationSource regSource, [In] int platformId);

        /// <summary>
        /// ppPlatformList is an IntPtr passed by value, so the native side gets the address the
        /// caller supplies and writes through it; the managed IntPtr variable itself is not updated
        /// by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformList(out int plTotalPlatforms, [Out] IntPtr ppPlatformList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatformEngine([In] int platformId, [In][MarshalAs(UnmanagedType.LPWStr)] string szVendor, [In][MarshalAs(UnmanagedType.LPWStr)] string szEngineName, [In][MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions, [In][MarshalAs(UnmanagedType.LPWStr)] string szConfigOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlatformCmdStartOptions([In][MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);

        /// <summary>
        /// The native side returns a BSTR, which the marshaller converts to a managed string and
        /// then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRemotePlatformList([In][MarshalAs(UnmanagedType.LPWStr)] string szNodeName, out int plTotalPlatforms, [Out] IntPtr ppPlatformList);

        /// <summary>
        /// With no MarshalAs, a bool in a COM interface method is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterFolderOrFile([In][MarshalAs(UnmanagedType.LPWStr)] string szFolderOrFilePath, [In] bool bRemoveOnUninstall);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlatformStatus([In] int platformId, [In] tagPlatformStatus status, [In] int engineStatus);

        /// <summary>
        /// RegisterPlatform2, RegisterPlatform3 and RegisterPlatform4 take the same galaxy name and
        /// source arguments as RegisterPlatform and differ only in the registration struct they
        /// accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatform2([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In] tagRegistrationSource regSource, [In] tagPlatformRegistrationInformation2 platformRegInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatform3([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In] tagRegistrationSource regSource, [In] tagPlatformRegistrationInformation3 platformRegInfo);

        /// <summary>
        /// Unlike the LPWStr strings elsewhere, these names are marshalled as BSTRs that are
        /// allocated for the call and freed after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MarkPlatformUndeployed([In][MarshalAs(UnmanagedType.BStr)] string bstrGalaxyName, [In] int lPlatformID, [In][MarshalAs(UnmanagedType.BStr)] string bstrPlatformName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterPlatform4([In][MarshalAs(UnmanagedType.LPWStr)] string szGalaxyName, [In] tagRegistrationSource regSource, [In] tagPlatformRegistrationInformation4 platformRegInfo);
    }

    [Guid("71CC01D9-5C20-41D8-B297-4E0C7DE04D31")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBootstrapStatusCallback
    {
        /// <summary>
        /// Carries the same status enum and int engine status pair that SetPlatformStatus takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyPlatformStatus([In] int lPlatformID, [In][MarshalAs(UnmanagedType.BStr)] string bstrPlatformName, [In] tagPlatformStatus lPlatformStatus, [In] int lPlatformEngineStatus);
    }

    [Guid("4422DBBC-3714-487C-81A4-CBA3B3E981A5")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFMC
    {
        /// <summary>
        /// Omitted trailing arguments get their default values at the call site, so the native side
        /// always receives all seven arguments. The callback object is passed as a COM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In] int lPlatformID, [In] int lCookie, [In][MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] int lPort, [In][MarshalAs(UnmanagedType.Interface)] FMCCallback pCallback, [In][MarshalAs(UnmanagedType.BStr)] string bstrMulticastGroup, [In] int lMultiCastPort = 5001);

        /// <summary>
        /// Passing ref to the first byte of a buffer gives the native side that byte's address, and
        /// lSize is passed with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RequestConnection([In] int lSize, [In] ref byte pMsgBody);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In][MarshalAs(UnmanagedType.BStr)] string bstrPartnerIP, [In] int lPartnerPort, [In] int lPlatformID, [In] int timeToWaitForConnection = 500);

        /// <summary>
        /// ComAliasName only records the type-library alias of the enum and does not change how
        /// usType is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendData([In] int lPlatformID, [In] int lMessageID, [In][ComAliasName("Interop.NmxSvc.ActionTypes")] ActionTypes usType, [In] int lSize, [In] ref byte pMsgBody, [In] int dwTimeOut = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnInitialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisConnect([In] int lPlatformID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectEx([In][MarshalAs(UnmanagedType.BStr)] string bstrPartnerIP, [In] int lPartnerPort, [In] int timeToWaitForConnection);
    }

    [Guid("4422DBBC-3714-487C-81A4-CBA3B3E981A6")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFMCCallback
    {
        /// <summary>
        /// A managed class implementing this interface receives these calls from native code, and
        /// its exposed vtable follows this declaration order, so that order must match the native
        /// definition as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataReceived([In] int lPlatformID, [In][ComAliasName("Interop.NmxSvc.ActionTypes")] ActionTypes usType, [In] int lCookie, [In] int lSize, [In] ref byte pMsgBody);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RequestConnectionRecv([In] int lCookie, [In] int lSize, [In] ref byte pMsgBody);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectionEstablished([In] int lPlatformID, [In] int lCookie, [In] int lErrCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataSent([In] int lPlatformID, [In] int lMessageID, [In] int lCookie, [In] int lErrCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectionClosed([In] int lPlatformID, [In] int lCookie, [In] int lErrCode);
    }
}
