using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Interop.NmxSvc
{
    /// <summary>CONNECTING_STATUS</summary>
    public enum CONNECTING_STATUS
    {
        /// <summary>CONNECTION_FAILED</summary>
        CONNECTION_FAILED = 0,

        /// <summary>CONNECTION_ACCEPTED</summary>
        CONNECTION_ACCEPTED = 1,

        /// <summary>CONNECTION_ESTABLISHED</summary>
        CONNECTION_ESTABLISHED = 2,
    }

    /// <summary>DataQuality</summary>
    public enum DataQuality
    {
        /// <summary>DataQualityUnknown</summary>
        DataQualityUnknown = -1,

        /// <summary>DataQualityGood</summary>
        DataQualityGood = 0,

        /// <summary>DataQualityUncertain</summary>
        DataQualityUncertain = 1,

        /// <summary>DataQualityInitializing</summary>
        DataQualityInitializing = 2,

        /// <summary>DataQualityBad</summary>
        DataQualityBad = 3,
    }

    /// <summary>EQUEUETYPE</summary>
    public enum EQUEUETYPE
    {
        /// <summary>eExpressQueue</summary>
        eExpressQueue = 0,

        /// <summary>eGuarantyQueue</summary>
        eGuarantyQueue = 1,
    }
}

#pragma warning restore 1591

namespace Interop.NmxSvc
{
    /// <summary>
    /// Interop.NmxSvc.FMCCallbackClass
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("794D8256-18EB-4067-A855-5E54B4AAA182")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FMCCallbackClass : IFMCCallback, FMCCallback, IMCHeartbeatCallback
    {

        /// <summary>
        /// DataReceived
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="usType">In/M:ActionTypes: ActionTypes</param>
        /// <param name="lCookie">In/M:int: int</param>
        /// <param name="lSize">In/M:int: int</param>
        /// <param name="pMsgBody">In/M:byRef byte: byte*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataReceived([In] int lPlatformID, [In] [ComAliasName("Interop.NmxSvc.ActionTypes")] ActionTypes usType, [In] int lCookie, [In] int lSize, [In] ref byte pMsgBody);

        /// <summary>
        /// RequestConnectionRecv
        /// </summary>
        /// <param name="lCookie">In/M:int: int</param>
        /// <param name="lSize">In/M:int: int</param>
        /// <param name="pMsgBody">In/M:byRef byte: byte*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestConnectionRecv([In] int lCookie, [In] int lSize, [In] ref byte pMsgBody);

        /// <summary>
        /// ConnectionEstablished
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="lCookie">In/M:int: int</param>
        /// <param name="lErrCode">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectionEstablished([In] int lPlatformID, [In] int lCookie, [In] int lErrCode);

        /// <summary>
        /// DataSent
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="lMessageID">In/M:int: int</param>
        /// <param name="lCookie">In/M:int: int</param>
        /// <param name="lErrCode">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DataSent([In] int lPlatformID, [In] int lMessageID, [In] int lCookie, [In] int lErrCode);

        /// <summary>
        /// ConnectionClosed
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="lCookie">In/M:int: int</param>
        /// <param name="lErrCode">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectionClosed([In] int lPlatformID, [In] int lCookie, [In] int lErrCode);

        /// <summary>
        /// PartialMsgReceived
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="lCookie">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PartialMsgReceived([In] int platformId, [In] int lCookie);
    }
}

namespace Interop.NmxSvc
{
    /// <summary>
    /// Interop.NmxSvc.FMCObjClass
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("851252A1-C628-4897-A52B-206B50842AD8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FMCObjClass : IFMC, FMCObj, IUdpMessage
    {

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="lCookie">In/M:int: int</param>
        /// <param name="bstrAddress">In/M:string(BSTR): string</param>
        /// <param name="lPort">In/M:int: int</param>
        /// <param name="pCallback">In/M:Interop.NmxSvc.FMCCallback: FMCCallback</param>
        /// <param name="bstrMulticastGroup">In/M:string(BSTR): string</param>
        /// <param name="lMultiCastPort">In/O:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] int lPlatformID, [In] int lCookie, [In] [MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] int lPort, [In] [MarshalAs(UnmanagedType.Interface)] FMCCallback pCallback, [In] [MarshalAs(UnmanagedType.BStr)] string bstrMulticastGroup, [In] int lMultiCastPort = 5001);

        /// <summary>
        /// RequestConnection
        /// </summary>
        /// <param name="lSize">In/M:int: int</param>
        /// <param name="pMsgBody">In/M:byRef byte: byte*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestConnection([In] int lSize, [In] ref byte pMsgBody);

        /// <summary>
        /// Connect
        /// </summary>
        /// <param name="bstrPartnerIP">In/M:string(BSTR): string</param>
        /// <param name="lPartnerPort">In/M:int: int</param>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="timeToWaitForConnection">In/O:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In] [MarshalAs(UnmanagedType.BStr)] string bstrPartnerIP, [In] int lPartnerPort, [In] int lPlatformID, [In] int timeToWaitForConnection = 500);

        /// <summary>
        /// SendData
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="lMessageID">In/M:int: int</param>
        /// <param name="usType">In/M:ActionTypes: ActionTypes</param>
        /// <param name="lSize">In/M:int: int</param>
        /// <param name="pMsgBody">In/M:byRef byte: byte*</param>
        /// <param name="dwTimeOut">In/O:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendData([In] int lPlatformID, [In] int lMessageID, [In] [ComAliasName("Interop.NmxSvc.ActionTypes")] ActionTypes usType, [In] int lSize, [In] ref byte pMsgBody, [In] int dwTimeOut = 0);

        /// <summary>
        /// UnInitialize
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnInitialize();

        /// <summary>
        /// DisConnect
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisConnect([In] int lPlatformID);

        /// <summary>
        /// ConnectEx
        /// </summary>
        /// <param name="bstrPartnerIP">In/M:string(BSTR): string</param>
        /// <param name="lPartnerPort">In/M:int: int</param>
        /// <param name="timeToWaitForConnection">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectEx([In] [MarshalAs(UnmanagedType.BStr)] string bstrPartnerIP, [In] int lPartnerPort, [In] int timeToWaitForConnection);

        /// <summary>
        /// SendUdpData
        /// </summary>
        /// <param name="lPlatformID">In/M:int: int</param>
        /// <param name="lMessageID">In/M:int: int</param>
        /// <param name="usType">In/M:ActionTypes: ActionTypes</param>
        /// <param name="lSize">In/M:int: int</param>
        /// <param name="pMsgBody">In/M:byRef byte: byte*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendUdpData([In] int lPlatformID, [In] int lMessageID, [In] [ComAliasName("Interop.NmxSvc.ActionTypes")] ActionTypes usType, [In] int lSize, [In] ref byte pMsgBody);
    }
}

namespace Interop.NmxSvc
{
    /// <summary>
    /// Interop.NmxSvc.IBootstrapController
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("22595C0B-28B9-11D3-87E0-00A0C982C01C")]
    [ComImport]
    public interface IBootstrapController
    {

        /// <summary>
        /// StartPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="szStartupOptions">In/M:string(VTLPWSTR): wchar_t*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartPlatform([In] int platformId, [In] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions);

        /// <summary>
        /// ShutDownPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutDownPlatform([In] int platformId);

        /// <summary>
        /// GetPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformStatus">Out/M:Interop.NmxSvc.tagPlatformStatus*: tagPlatformStatus*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformStatus([In] int platformId, out tagPlatformStatus pPlatformStatus);

        /// <summary>
        /// SetLocalPlatformEngineStatus
        /// </summary>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLocalPlatformEngineStatus([In] int lPlatformEngineStatus);

        /// <summary>
        /// InformOtherPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="platformStatus">In/M:tagPlatformStatus: tagPlatformStatus</param>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InformOtherPlatformStatus([In] int platformId, [In] tagPlatformStatus platformStatus, [In] int lPlatformEngineStatus);

        /// <summary>
        /// SetPlatformStartupState
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="flag">In/M:tagPlatformStartupSetting: tagPlatformStartupSetting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlatformStartupState([In] int platformId, [In] tagPlatformStartupSetting flag);

        /// <summary>
        /// GetPlatformIdentity
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformIdentity">Out/M:byRef Interop.NmxSvc.tagPlatformRegistrationInformation: tagPlatformRegistrationInformation*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformIdentity([In] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);

        /// <summary>
        /// SubscribePlatformStatusService
        /// </summary>
        /// <param name="pIPlatformStatusCallback">In/M:Interop.NmxSvc.IPlatformStatusCallback: IPlatformStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribePlatformStatusService([In] [MarshalAs(UnmanagedType.Interface)] IPlatformStatusCallback pIPlatformStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeProcessStatusService
        /// </summary>
        /// <param name="pIProcessStatusCallback">In/M:Interop.NmxSvc.IProcessStatusCallback: IProcessStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeProcessStatusService([In] [MarshalAs(UnmanagedType.Interface)] IProcessStatusCallback pIProcessStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeBootstrapStatusService
        /// </summary>
        /// <param name="pIBootstrapStatusCallback">In/M:Interop.NmxSvc.IBootstrapStatusCallback: IBootstrapStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeBootstrapStatusService([In] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);

        /// <summary>
        /// UnSubscribePlatformStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnSubscribePlatformStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeProcessStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnSubscribeProcessStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeBootstrapStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnSubscribeBootstrapStatusService([In] int lToken);

        /// <summary>
        /// ShutDownPlatformSynchronous
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutDownPlatformSynchronous([In] int platformId);
    }
}

namespace Interop.NmxSvc
{
    /// <summary>
    /// Interop.NmxSvc.IBootstrapController2
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1943AAB6-2AC9-45D5-AD5F-1AF80AECBCAE")]
    [ComImport]
    public interface IBootstrapController2 : IBootstrapController
    {

        /// <summary>
        /// StartPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="szStartupOptions">In/M:string(VTLPWSTR): wchar_t*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartPlatform([In] int platformId, [In] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions);

        /// <summary>
        /// ShutDownPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShutDownPlatform([In] int platformId);

        /// <summary>
        /// GetPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformStatus">Out/M:Interop.NmxSvc.tagPlatformStatus*: tagPlatformStatus*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformStatus([In] int platformId, out tagPlatformStatus pPlatformStatus);

        /// <summary>
        /// SetLocalPlatformEngineStatus
        /// </summary>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetLocalPlatformEngineStatus([In] int lPlatformEngineStatus);

        /// <summary>
        /// InformOtherPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="platformStatus">In/M:tagPlatformStatus: tagPlatformStatus</param>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void InformOtherPlatformStatus([In] int platformId, [In] tagPlatformStatus platformStatus, [In] int lPlatformEngineStatus);

        /// <summary>
        /// SetPlatformStartupState
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="flag">In/M:tagPlatformStartupSetting: tagPlatformStartupSetting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetPlatformStartupState([In] int platformId, [In] tagPlatformStartupSetting flag);

        /// <summary>
        /// GetPlatformIdentity
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformIdentity">Out/M:byRef Interop.NmxSvc.tagPlatformRegistrationInformation: tagPlatformRegistrationInformation*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformIdentity([In] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);

        /// <summary>
        /// SubscribePlatformStatusService
        /// </summary>
        /// <param name="pIPlatformStatusCallback">In/M:Interop.NmxSvc.IPlatformStatusCallback: IPlatformStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribePlatformStatusService([In] [MarshalAs(UnmanagedType.Interface)] IPlatformStatusCallback pIPlatformStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeProcessStatusService
        /// </summary>
        /// <param name="pIProcessStatusCallback">In/M:Interop.NmxSvc.IProcessStatusCallback: IProcessStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribeProcessStatusService([In] [MarshalAs(UnmanagedType.Interface)] IProcessStatusCallback pIProcessStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeBootstrapStatusService
        /// </summary>
        /// <param name="pIBootstrapStatusCallback">In/M:Interop.NmxSvc.IBootstrapStatusCallback: IBootstrapStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribeBootstrapStatusService([In] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);

        /// <summary>
        /// UnSubscribePlatformStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribePlatformStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeProcessStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribeProcessStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeBootstrapStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribeBootstrapStatusService([In] int lToken);

        /// <summary>
        /// ShutDownPlatformSynchronous
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShutDownPlatformSynchronous([In] int platformId);

        /// <summary>
        /// GetPlatformMappingTableTimeStamp
        /// </summary>
        /// <param name="pmtTimeStamp">Out/M:byRef Interop.NmxSvc._FILETIME: _FILETIME*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPlatformMappingTableTimeStamp(out _FILETIME pmtTimeStamp);
    }
}

namespace Interop.NmxSvc
{
    /// <summary>
    /// Interop.NmxSvc.IBootstrapController3
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("1943AAB6-2AC9-45D5-AD5F-1AF80AECBCAD")]
    public interface IBootstrapController3 : IBootstrapController2
    {

        /// <summary>
        /// StartPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="szStartupOptions">In/M:string(VTLPWSTR): wchar_t*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartPlatform([In] int platformId, [In] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions);

        /// <summary>
        /// ShutDownPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShutDownPlatform([In] int platformId);

        /// <summary>
        /// GetPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformStatus">Out/M:Interop.NmxSvc.tagPlatformStatus*: tagPlatformStatus*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformStatus([In] int platformId, out tagPlatformStatus pPlatformStatus);

        /// <summary>
        /// SetLocalPlatformEngineStatus
        /// </summary>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetLocalPlatformEngineStatus([In] int lPlatformEngineStatus);

        /// <summary>
        /// InformOtherPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="platformStatus">In/M:tagPlatformStatus: tagPlatformStatus</param>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void InformOtherPlatformStatus([In] int platformId, [In] tagPlatformStatus platformStatus, [In] int lPlatformEngineStatus);

        /// <summary>
        /// SetPlatformStartupState
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="flag">In/M:tagPlatformStartupSetting: tagPlatformStartupSetting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetPlatformStartupState([In] int platformId, [In] tagPlatformStartupSetting flag);

        /// <summary>
        /// GetPlatformIdentity
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformIdentity">Out/M:byRef Interop.NmxSvc.tagPlatformRegistrationInformation: tagPlatformRegistrationInformation*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformIdentity([In] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);

        /// <summary>
        /// SubscribePlatformStatusService
        /// </summary>
        /// <param name="pIPlatformStatusCallback">In/M:Interop.NmxSvc.IPlatformStatusCallback: IPlatformStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribePlatformStatusService([In] [MarshalAs(UnmanagedType.Interface)] IPlatformStatusCallback pIPlatformStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeProcessStatusService
        /// </summary>
        /// <param name="pIProcessStatusCallback">In/M:Interop.NmxSvc.IProcessStatusCallback: IProcessStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribeProcessStatusService([In] [MarshalAs(UnmanagedType.Interface)] IProcessStatusCallback pIProcessStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeBootstrapStatusService
        /// </summary>
        /// <param name="pIBootstrapStatusCallback">In/M:Interop.NmxSvc.IBootstrapStatusCallback: IBootstrapStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribeBootstrapStatusService([In] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);

        /// <summary>
        /// UnSubscribePlatformStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribePlatformStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeProcessStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribeProcessStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeBootstrapStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribeBootstrapStatusService([In] int lToken);

        /// <summary>
        /// ShutDownPlatformSynchronous
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShutDownPlatformSynchronous([In] int platformId);

        /// <summary>
        /// GetPlatformMappingTableTimeStamp
        /// </summary>
        /// <param name="pmtTimeStamp">Out/M:byRef Interop.NmxSvc._FILETIME: _FILETIME*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformMappingTableTimeStamp(out _FILETIME pmtTimeStamp);

        /// <summary>
        /// SubscribeBootstrapStatusService2
        /// </summary>
        /// <param name="bootstrapInstance">In/M:Guid: Guid</param>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pIBootstrapStatusCallback">In/M:Interop.NmxSvc.IBootstrapStatusCallback: IBootstrapStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeBootstrapStatusService2([In] System.Guid bootstrapInstance, [In] int platformId, [In] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);
    }
}

namespace Interop.NmxSvc
{
    /// <summary>
    /// Interop.NmxSvc.IBootstrapController4
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [Guid("F14886F9-7426-4A85-93F2-734D8950EB20")]
    public interface IBootstrapController4 : IBootstrapController3
    {

        /// <summary>
        /// StartPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="szStartupOptions">In/M:string(VTLPWSTR): wchar_t*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartPlatform([In] int platformId, [In] [MarshalAs(UnmanagedType.LPWStr)] string szStartupOptions);

        /// <summary>
        /// ShutDownPlatform
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShutDownPlatform([In] int platformId);

        /// <summary>
        /// GetPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformStatus">Out/M:Interop.NmxSvc.tagPlatformStatus*: tagPlatformStatus*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformStatus([In] int platformId, out tagPlatformStatus pPlatformStatus);

        /// <summary>
        /// SetLocalPlatformEngineStatus
        /// </summary>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetLocalPlatformEngineStatus([In] int lPlatformEngineStatus);

        /// <summary>
        /// InformOtherPlatformStatus
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="platformStatus">In/M:tagPlatformStatus: tagPlatformStatus</param>
        /// <param name="lPlatformEngineStatus">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void InformOtherPlatformStatus([In] int platformId, [In] tagPlatformStatus platformStatus, [In] int lPlatformEngineStatus);

        /// <summary>
        /// SetPlatformStartupState
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="flag">In/M:tagPlatformStartupSetting: tagPlatformStartupSetting</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetPlatformStartupState([In] int platformId, [In] tagPlatformStartupSetting flag);

        /// <summary>
        /// GetPlatformIdentity
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pPlatformIdentity">Out/M:byRef Interop.NmxSvc.tagPlatformRegistrationInformation: tagPlatformRegistrationInformation*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformIdentity([In] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);

        /// <summary>
        /// SubscribePlatformStatusService
        /// </summary>
        /// <param name="pIPlatformStatusCallback">In/M:Interop.NmxSvc.IPlatformStatusCallback: IPlatformStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribePlatformStatusService([In] [MarshalAs(UnmanagedType.Interface)] IPlatformStatusCallback pIPlatformStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeProcessStatusService
        /// </summary>
        /// <param name="pIProcessStatusCallback">In/M:Interop.NmxSvc.IProcessStatusCallback: IProcessStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribeProcessStatusService([In] [MarshalAs(UnmanagedType.Interface)] IProcessStatusCallback pIProcessStatusCallback, out int plToken);

        /// <summary>
        /// SubscribeBootstrapStatusService
        /// </summary>
        /// <param name="pIBootstrapStatusCallback">In/M:Interop.NmxSvc.IBootstrapStatusCallback: IBootstrapStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribeBootstrapStatusService([In] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);

        /// <summary>
        /// UnSubscribePlatformStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribePlatformStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeProcessStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribeProcessStatusService([In] int lToken);

        /// <summary>
        /// UnSubscribeBootstrapStatusService
        /// </summary>
        /// <param name="lToken">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnSubscribeBootstrapStatusService([In] int lToken);

        /// <summary>
        /// ShutDownPlatformSynchronous
        /// </summary>
        /// <param name="platformId">In/M:int: int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShutDownPlatformSynchronous([In] int platformId);

        /// <summary>
        /// GetPlatformMappingTableTimeStamp
        /// </summary>
        /// <param name="pmtTimeStamp">Out/M:byRef Interop.NmxSvc._FILETIME: _FILETIME*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetPlatformMappingTableTimeStamp(out _FILETIME pmtTimeStamp);

        /// <summary>
        /// SubscribeBootstrapStatusService2
        /// </summary>
        /// <param name="bootstrapInstance">In/M:Guid: Guid</param>
        /// <param name="platformId">In/M:int: int</param>
        /// <param name="pIBootstrapStatusCallback">In/M:Interop.NmxSvc.IBootstrapStatusCallback: IBootstrapStatusCallback</param>
        /// <param name="plToken">Out/M:int*: int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SubscribeBootstrapStatusService2([In] System.Guid bootstrapInstance, [In] int platformId, [In] [MarshalAs(UnmanagedType.Interface)] IBootstrapStatusCallback pIBootstrapStatusCallback, out int plToken);

        /// <summary>
        /// SwitchoverPlatform
        /// </summary>
        /// <param name="lDestinationPlatform">In/M:int: int</param>
        /// <param name="lStagedEngineId">In/M:int: int</param>
        /// <param name="bRestartHostedEngines">In/M:bool: boolean</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchoverPlatform([In] int lDestinationPlatform, [In] int lStagedEngineId, [In] bool bRestartHostedEngines);

        /// <summary>
        /// GetRestartHostedEnginesStatus
        /// </summary>
        /// <param name="lLocalPlatformId">In/M:int: int</param>
        /// <param name="bRestartHostedEngines">Out/M:bool*: boolean*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRestartHostedEnginesStatus([In] int lLocalPlatformId, out bool bRestartHostedEngines);
    }
}
