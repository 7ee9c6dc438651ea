/*
 * Declares the value types and enumerations of the Interop.NmxSvc namespace, which are passed as
 * plain data across a COM interop boundary. Each struct fixes its native memory image through
 * sequential layout, an explicit packing size and per-field marshaling attributes, so field order
 * and types are the binary contract and must not be reordered. The enumerations supply named
 * integer codes, and several of them are used directly as struct fields. Nothing here runs code,
 * keeps shared state or needs calls in any order; only layout and values matter.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Interop.NmxSvc
{
   /// <summary>
   /// Two 32-bit halves packed at 4 bytes, 8 bytes in total; the GuidAttribute fixes the value that
   /// Type.GUID reports for this struct.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4), Guid("BEACE14F-AAA2-412A-B113-F7FC00F2BD25")]
   public struct VB_LARGE_INTEGER
   {
      /// <summary>
      /// Both halves are signed, so a caller rebuilding the 64-bit value must treat LowPart as
      /// unsigned: LowPart = -1 and HighPart = 1 give ((long)1 &lt;&lt; 32) + 0xFFFFFFFF =
      /// 8589934591.
      /// </summary>
      public Int32 LowPart;
      public Int32 HighPart;
   }
   /// <summary>
   /// Native size is 4 + 2 + 2 + 8 = 16 bytes, the same field shape as System.Guid, but it is a
   /// distinct managed type and needs explicit conversion.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4), Guid("cb6ea3ae-3d97-11d4-aa6d-00a0c9fb522a")]
   public struct VBGUID
   {
      public Int32 Data1;
      public Int16 Data2;
      public Int16 Data3;
      /// <summary>
      /// ByValArray embeds the eight bytes inline in the struct rather than as a pointer, so the
      /// managed array should hold exactly eight elements when the struct is marshaled.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
      public byte[] Data4;
   }
   /// <summary>
   /// Same two-halves shape as the Windows FILETIME, but with signed fields, unlike _FILETIME
   /// further down.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4), Guid("09721FDD-046A-45D7-9BF8-7F6F9ED3934E")]
   public struct VBFILETIME
   {
      /// <summary>
      /// When combining the halves, cast LowDateTime through uint: OR-ing a sign-extended
      /// LowDateTime of -1 into the high half would set all 64 bits and wipe out HighDateTime.
      /// </summary>
      public Int32 LowDateTime;
      public Int32 HighDateTime;
   }
   /// <summary>
   /// Message type codes, grouped by hex range (0x0000, 0x0100, 0x1000, 0x1100, 0x1140, 0x1180,
   /// 0x1200). Within every request/response or data/ack pair listed here, the reply is the request
   /// value plus one, so the request is even and the reply odd, for example 0x1108 and 0x1109.
   /// </summary>
   public enum __MIDL___MIDL_itf_NmxSvc_0000_0006_0001
   {
      OPENCONNECTION = 0,
      FMCACCEPTEDCONN = 1,
      SECURE_OPEN_CONNECTION = 0x100,
      NewConnectionReq = 0x101,
      CheckpointData = 0x102,
      FMTYPE_PLATFORM_INFO_REQ = 0x1000,
      FMTYPE_PLATFORM_INFO_RESP = 0x1001,
      FMTYPE_SUBSCRIBE_HEARTBEAT_REQ = 0x1002,
      FMTYPE_SUBSCRIBE_HEARTBEAT_RESP = 0x1003,
      /// <summary>
      /// Has no paired value; 0x1011 is not a member.
      /// </summary>
      FMTYPE_PLATFORM_HEARTBEAT = 0x1010,
      FMTYPE_GET_PARTNER_ENGINE_INFO_REQ = 0x1100,
      FMTYPE_GET_PARTNER_ENGINE_INFO_RESP = 0x1101,
      FMTYPE_SET_HEARTBEAT_REQ = 0x1102,
      FMTYPE_SET_HEARTBEAT_RESP = 0x1103,
      FMTYPE_SET_PARTNER_HEARTBEAT_REQ = 0x1104,
      FMTYPE_SET_PARTNER_HEARTBEAT_RESP = 0x1105,
      FMTYPE_SET_PARTNER_INDIRECT_DETECT_TIMEOUT_REQ = 0x1106,
      FMTYPE_SET_PARTNER_INDIRECT_DETECT_TIMEOUT_RESP = 0x1107,
      FMTYPE_SUBSCRIBE_STATUS_RESQ = 0x1108,
      FMTYPE_SUBSCRIBE_STATUS_RESP = 0x1109,
      FMTYPE_UNSUBSCRIBE_STATUS_RESQ = 0x110a,
      FMTYPE_UNSUBSCRIBE_STATUS_RESP = 0x110b,
      FMTYPE_REFRESH_STATUS_RESQ = 0x110c,
      FMTYPE_REFRESH_STATUS_RESP = 0x110d,
      FMTYPE_REDUNDANCY_STATUS_REQ = 0x110e,
      FMTYPE_REDUNDANCY_STATUS_RESP = 0x110f,
      FMTYPE_PLATFORM_STATUS_REQ = 0x1110,
      FMTYPE_PLATFORM_STATUS_RESP = 0x1111,
      FMTYPE_REDUNDANCY_ENGINE_INFO_REQ = 0x1112,
      FMTYPE_REDUNDANCY_ENGINE_INFO_RESP = 0x1113,
      FMTYPE_ENGINE_FAILOVER_OPERATION_REQ = 0x1114,
      FMTYPE_ENGINE_FAILOVER_OPERATION_RESP = 0x1115,
      /// <summary>
      /// Unlike its neighbours, 0x1116 has no reply member at 0x1117.
      /// </summary>
      FMTYPE_ENGINE_SWITCHING_TO_ACTIVE_NOTIFICATION_REQ = 0x1116,
      FMTYPE_ENGINE_FAILOVER_DATA = 0x1140,
      FMTYPE_ENGINE_FAILOVER_DATA_ACK = 0x1141,
      FMTYPE_ENGINE_SUBSCRIBER_LIST = 0x1142,
      FMTYPE_ENGINE_SUBSCRIBER_LIST_ACK = 0x1143,
      FMTYPE_ENGINE_FAILOVER_STATUS = 0x1180,
      FMTYPE_ENGINE_FAILOVER_STATUS_ACK = 0x1181,
      FMTYPE_ENGINE_PROCESS_STATUS = 0x1182,
      FMTYPE_ENGINE_PROCESS_STATUS_ACK = 0x1183,
      FMTYPE_PLATFORM_STATUS = 0x1184,
      /// <summary>
      /// This block runs 0x1200 to 0x1207 in sequence and does not follow the even/odd pairing.
      /// </summary>
      NMXMTYPE_ENGINE_DATA = 0x1200,
      NMXMTYPE_SET_HEARTBEAT_RATE = 0x1201,
      NMXMTYPE_PLATFORM_HEARTBEAT = 0x1202,
      NMXMTYPE_GET_HEARTBEAT_RATE = 0x1203,
      NMXMTYPE_HEARTBEAT_DISCONNECT_REQ = 0x1204,
      NMXMTYPE_CONNECT_INFO = 0x1205,
      NMXMTYPE_CONNECT_INFO_REQ = 0x1206,
      NMXMTYPE_VERSION_ERROR = 0x1207,
   }
   /// <summary>
   /// Five distinct codes from 0 to 4. The numeric order does not match the order of the names, so
   /// test for equality rather than comparing ranges.
   /// </summary>
   public enum tagNmxSvcConnectionStatus
   {
      NmxSvcDisConnected = 0,
      NmxSvcDisconnecting = 1,
      NmxSvcConnected = 2,
      NmxSvcConnecting = 3,
      NmxSvcVerifyingConnectionInfo = 4,
   }
   /// <summary>
   /// Three codes, 0 to 2, with zero meaning CONNECTION_FAILED, so a zero-initialized value reads
   /// as that member.
   /// </summary>
   public enum __MIDL___MIDL_itf_NmxSvc_0000_0006_0002
   {
      CONNECTION_FAILED = 0,
      CONNECTION_ACCEPTED = 1,
      CONNECTION_ESTABLISHED = 2,
   }
   public enum __MIDL___MIDL_itf_NmxSvc_0001_0068_0001
   {
      eExpressQueue = 0,
      eGuarantyQueue = 1,
   }
   /// <summary>
   /// The values 0 to 3 are consecutive, while TIMEOUT_REDUNDANT at 0x10 shares no bits with any of
   /// them. Because the enum has no Flags attribute, a combined value such as 0x12 prints as the
   /// number 18, not as member names.
   /// </summary>
   public enum tagWatchdogTimeoutAction
   {
      TIMEOUT_NO_ACTION = 0,
      TIMEOUT_LOG_ERROR = 1,
      TIMEOUT_RESTART = 2,
      TIMEOUT_SHUTDOWN = 3,
      TIMEOUT_REDUNDANT = 0x10,
   }
   /// <summary>
   /// Members cover 0 through 7 without gaps, so the range check 0 &lt;= v &lt;= 7 accepts exactly
   /// the named values.
   /// </summary>
   public enum __MIDL___MIDL_itf_NmxSvc_0001_0100_0001
   {
      ENGINE_STATE_UNDEFINED = 0,
      ENGINE_STATE_DEPLOYING = 1,
      ENGINE_STATE_OFFSCAN = 2,
      ENGINE_STATE_ONSCAN = 3,
      ENGINE_STATE_CHK_RESTORE_BACKUP = 4,
      ENGINE_STATE_CHK_RESTORE_CONFIG = 5,
      ENGINE_STATE_CHK_RESTORE_FAILED = 6,
      ENGINE_STATE_UBOUND = 7,
   }
   /// <summary>
   /// Codes 0 to 7 carry the same suffixes and numbers as tagPlatformStatus 0 to 7. Casting between
   /// the two types preserves meaning only in that range; 8 to 14 differ.
   /// </summary>
   public enum tagPlatformProcessStatus
   {
      PROCESS_STARTING = 0,
      PROCESS_START_FAILED = 1,
      PROCESS_STARTED = 2,
      PROCESS_STOPPING = 3,
      PROCESS_STOP_FAILED = 4,
      PROCESS_STOPPED = 5,
      PROCESS_TROUBLE = 6,
      PROCESS_FAILED = 7,
      PROCESS_STARTING_ACTIVE = 8,
      PROCESS_STARTING_STANDBY = 9,
      PROCESS_SWITCHING_STANDBY = 10,
      PROCESS_STOPPING_STANDBY = 11,
      PROCESS_RUNNING_ACTIVE = 12,
      PROCESS_RUNNING_STANDBY = 13,
      PROCESS_STOPPED_STANDBY = 14,
   }
   /// <summary>
   /// Numbering starts at 1, so the default zero, as found in a freshly zeroed tagEngineDefinition2
   /// or tagEngineRedundancyInformation, matches no named member.
   /// </summary>
   public enum tagRedundancyIdentity
   {
      Primary = 1,
      Backup = 2,
      NotRedundant = 3,
      RedundancyIdentityUnknown = 4,
   }
   /// <summary>
   /// Codes 0 to 14 are contiguous, then jump to 255. Status_NoChange has the same numeric value as
   /// RedundancySubStatus_NoChange (0xff), but the two belong to different enum types.
   /// </summary>
   public enum tagRedundancyStatus
   {
      Startup_DeterminingRedundancyStatus = 0,
      Startup_SwitchingTo_Active = 1,
      Startup_SwitchingTo_Standby = 2,
      Active = 3,
      Active_SwitchingToStandby = 4,
      Active_StandbyNotAvailable = 5,
      Standby_Ready = 6,
      Standby_NotReady = 7,
      Standby_SyncingData = 8,
      Standby_SyncingCode = 9,
      Standby_SwitchingToActive = 10,
      Standby_MissedHeartbeats = 11,
      Status_Unknown = 12,
      Status_Failed = 13,
      Active_PartnerNotUpgraded = 14,
      Status_NoChange = 255,
   }
   /// <summary>
   /// Codes 0 to 3, then 0xff; 0xff is the largest value that fits in one byte.
   /// </summary>
   public enum tagRedundancySubStatus
   {
      RedundancySubStatus_NotApplicable = 0,
      PartnerNotReachable_OverPrimary = 1,
      PartnerNotReachable_OverSecondary = 2,
      PartnerNotReachable = 3,
      RedundancySubStatus_NoChange = 0xff,
   }
   public enum tagRedundancyEvent
   {
      PartnerStarted = 0,
      PartnerShutdown = 1,
      PartnerFailed = 2,
      PartnerRelocated = 3,
      ActiveActiveDetected = 4,
   }
   public enum tagRedundancyOperation
   {
      NoOperation = 0,
      SetToActive = 1,
      SetToStandby = 2,
      PrepareToBeActive = 3,
      PrepareToBeStandby = 4,
      RetrievePartnerStatus = 5,
      SetToShutdown = 6,
   }
   /// <summary>
   /// AllChannels (3) equals PrimaryChannel | SecondaryChannel (1 | 2), so a bitwise test against
   /// either channel bit also matches AllChannels.
   /// </summary>
   public enum tagRedundancyChannel
   {
      NoChannel = 0,
      PrimaryChannel = 1,
      SecondaryChannel = 2,
      AllChannels = 3,
   }
   public enum tagPlatformStartupSetting
   {
      BOOTSTRAP_START = 0,
      SERVICES_START = 1,
      ENGINE_START = 2,
   }
   public enum tagRegistrationSource
   {
      PLATFORM_SRC_PACKAGE = 0,
      PLATFORM_SRC_BOOTSTRAP = 1,
      PLATFORM_SRC_INSTALL = 2,
      PLATFORM_SRC_DEPLOYCHANGE = 3,
   }
   /// <summary>
   /// Nineteen contiguous codes from 0 to 18.
   /// </summary>
   public enum tagPlatformStatus
   {
      PLATFORM_STARTING = 0,
      PLATFORM_START_FAILED = 1,
      PLATFORM_STARTED = 2,
      PLATFORM_STOPPING = 3,
      PLATFORM_STOP_FAILED = 4,
      PLATFORM_STOPPED = 5,
      PLATFORM_TROUBLE = 6,
      PLATFORM_FAILED = 7,
      PLATFORM_REGISTERED = 8,
      PLATFORM_UNREGISTERED = 9,
      PLATFORM_PENDING = 10,
      PLATFORM_COMMERROR = 11,
      PLATFORM_UNAVAILABLE = 12,
      PLATFORM_ADDED = 13,
      PLATFORM_REMOVED = 14,
      PLATFORM_BOOTSTRAP_STOPPED = 15,
      PLATFORM_DEPLOYING = 16,
      PLATFORM_UNDEPLOYING = 17,
      PLATFORM_CHECKPOINT_FAILED = 18,
   }
   /// <summary>
   /// Each BStr field is marshaled as a BSTR pointer. Marshal.StructureToPtr allocates one BSTR per
   /// string, and Marshal.DestroyStructure frees them again.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct tagPlatformRegistrationInformation
   {
      public Int32 platformId;
      [MarshalAs(UnmanagedType.BStr)]
      public string platformName;
      [MarshalAs(UnmanagedType.BStr)]
      public string hostAddress;
   }
   /// <summary>
   /// Repeats the previous struct's fields in the same order and appends three ports, so the
   /// leading fields keep the same offsets.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct tagPlatformRegistrationInformation2
   {
      public Int32 platformId;
      [MarshalAs(UnmanagedType.BStr)]
      public string platformName;
      [MarshalAs(UnmanagedType.BStr)]
      public string hostAddress;
      public Int32 mxPort;
      public Int32 pmcPort;
      public Int32 smcPort;
   }
   /// <summary>
   /// Extends tagPlatformRegistrationInformation2 with two build-number fields appended at the end;
   /// the earlier fields keep their offsets.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct tagPlatformRegistrationInformation3
   {
      public Int32 platformId;
      [MarshalAs(UnmanagedType.BStr)]
      public string platformName;
      [MarshalAs(UnmanagedType.BStr)]
      public string hostAddress;
      public Int32 mxPort;
      public Int32 pmcPort;
      public Int32 smcPort;
      public Int32 lMasterBuildNumber;
      public Int32 lMinorBuildNumber;
   }
   /// <summary>
   /// Extends tagPlatformRegistrationInformation3 by appending a TCP port and a directory string.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct tagPlatformRegistrationInformation4
   {
      public Int32 platformId;
      [MarshalAs(UnmanagedType.BStr)]
      public string platformName;
      [MarshalAs(UnmanagedType.BStr)]
      public string hostAddress;
      public Int32 mxPort;
      public Int32 pmcPort;
      public Int32 smcPort;
      public Int32 lMasterBuildNumber;
      public Int32 lMinorBuildNumber;
      public Int32 storeFwdRedundancyTCPPort;
      [MarshalAs(UnmanagedType.BStr)]
      public string storeFwdDir;
   }
   /// <summary>
   /// clusterGUID is carried as a BSTR string, not as a Guid struct, so marshaling does not parse
   /// or check its text.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct tagClusterRegistrationInformation
   {
      public Int32 lPlatformID;
      [MarshalAs(UnmanagedType.BStr)]
      public string clusterGUID;
      [MarshalAs(UnmanagedType.BStr)]
      public string clusterName;
      [MarshalAs(UnmanagedType.BStr)]
      public string clusterVersion;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrGRHostName;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrGRHostAddress;
   }
   /// <summary>
   /// Six fields, with lEngineCategory placed last.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagEngineDefinition
   {
      public Int32 lEngineID;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrClassId;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrEngineName;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrExecutableName;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrEngineSignature;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrVendorName;
      public Int32 lEngineCategory;
   }
   /// <summary>
   /// Not a prefix extension of tagEngineDefinition: bstrCheckpointPath is inserted before
   /// lEngineCategory, which moves that field's offset, so the two structs cannot be read as one
   /// another.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct tagEngineDefinition2
   {
      public Int32 lEngineID;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrClassId;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrEngineName;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrExecutableName;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrEngineSignature;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrVendorName;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrCheckpointPath;
      public Int32 lEngineCategory;
      /// <summary>
      /// An enum field marshals as its underlying Int32, which is 4 bytes.
      /// </summary>
      public tagRedundancyIdentity redundancyIdentity;
      [MarshalAs(UnmanagedType.BStr)]
      public string primaryAddress;
      public Int32 primaryPort;
      [MarshalAs(UnmanagedType.BStr)]
      public string rmcAddress;
      public Int32 rmcPort;
      public Int32 partnerPlatformId;
      [MarshalAs(UnmanagedType.BStr)]
      public string partnerPMCAddress;
      public Int32 partnerPMCPort;
      [MarshalAs(UnmanagedType.BStr)]
      public string partnerRMCAddress;
      public Int32 partnerRMCPort;
      public Int32 timeToDiscoverPartner;
      /// <summary>
      /// Kept as an Int32, so no bool marshaling conversion applies to this field.
      /// </summary>
      public Int32 bRestartOnStandbyTransition;
   }
   /// <summary>
   /// Pack=8 lets QuadPart take 8-byte alignment when this struct is embedded in another struct.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=8)]
   public struct _LARGE_INTEGER
   {
      public long QuadPart;
   }
   [StructLayout(LayoutKind.Sequential, Pack=8)]
   public struct _ULARGE_INTEGER
   {
      public ulong QuadPart;
   }
   /// <summary>
   /// Unsigned halves, so combining them needs no sign handling: ((ulong)dwHighDateTime &lt;&lt;
   /// 32) | dwLowDateTime.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct _FILETIME
   {
      public uint dwLowDateTime;
      public uint dwHighDateTime;
   }
   /// <summary>
   /// Pack=8 aligns cbSize to 8 bytes. In a 64-bit process, pwcsName takes bytes 0 to 7 and type
   /// takes bytes 8 to 11, then 4 padding bytes place cbSize at offset 16. In a 32-bit process,
   /// cbSize lands at offset 8.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=8)]
   public struct tagSTATSTG
   {
      /// <summary>
      /// Marshaled as a pointer to a null-terminated UTF-16 string, not as a BSTR, unlike the
      /// string fields of the other structs here.
      /// </summary>
      [MarshalAs(UnmanagedType.LPWStr)]
      public string pwcsName;
      public uint type;
      public _ULARGE_INTEGER cbSize;
      public _FILETIME mtime;
      public _FILETIME ctime;
      public _FILETIME atime;
      public uint grfMode;
      public uint grfLocksSupported;
      public Guid clsid;
      public uint grfStateBits;
      public uint reserved;
   }
   /// <summary>
   /// Twenty Int32 counters with no strings, so the struct is a fixed 80 bytes and needs no cleanup
   /// after marshaling.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagNmxSvcStatsInfo
   {
      public Int32 bNetNmxDisconnected;
      public Int32 lNetNmxDisconnectCnt;
      public Int32 lNetNMXHeartbeatsMissedCnt;
      public Int32 lNetNMXHeartbeatsMissedConsecCnt;
      public Int32 lNetNMXHeartbeatsMissedConsecMax;
      public Int32 lNMXRequestsSentOffNodeSizeMax;
      public Int32 lNMXResponsesSentOffNodeSizeMax;
      public Int32 lNMXRequestsRcvdOffNodeCnt;
      public Int32 lNMXRequestsSentOffNodeCnt;
      public Int32 lNMXResponsesRcvdOffNodeCnt;
      public Int32 lNMXResponsesSentOffNodeCnt;
      public Int32 lNMXResponsesRcvdOffNodeAccumSize;
      public Int32 lNMXResponsesSentOffNodeAccumSize;
      public Int32 lNMXRequestsRcvdOffNodeAccumSize;
      public Int32 lNMXRequestsSentOffNodeAccumSize;
      public Int32 lNMXRequestsRcvdOffNodeSizeMax;
      public Int32 lNMXResponsesRcvdOffNodeSizeMax;
      public Int32 lNetNMXHeartbeatPeriod;
      public Int32 lNmxLocalMsgsCnt;
      public Int32 lNmxMsgMxTimeout;
   }
   /// <summary>
   /// Eight Int32 counters, giving a fixed 32-byte block.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagNmxStatsInfo
   {
      public Int32 localSend;
      public Int32 localRecv;
      public Int32 networkSend;
      public Int32 networkRecv;
      public Int32 requestTimedOut;
      public Int32 invalidPlatformId;
      public Int32 invalidEngineId;
      public Int32 engineNotRunning;
   }
   /// <summary>
   /// ComAliasName only records the COM type name for DataType; it does not change the marshaled
   /// layout.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagPACKETHEADER
   {
      public Int32 lSize;
      [ComAliasName("Interop.NmxSvc.ActionTypes")]
      public ActionTypes DataType;
   }
   /// <summary>
   /// Same layout as tagEngineSubscriberInformation: two Int32 fields in the same order, 8 bytes.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagID
   {
      public Int32 lPlatformID;
      public Int32 lEngineID;
   }
   /// <summary>
   /// Mixes enum, integer and BSTR fields; the two enum fields each take 4 bytes in sequence after
   /// bstrEngineName.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack=4)]
   public struct tagEngineRedundancyInformation
   {
      public Int32 lPlatformID;
      public Int32 lEngineID;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrEngineName;
      public tagRedundancyIdentity redundancyIdentity;
      public tagRedundancyStatus redundancyStatus;
      public Int32 lPartnerPlatformId;
      public Int32 lPartnerEngineId;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrPartnerPMCNetAddress;
      public Int32 lPartnerPMCPort;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrPartnerSMCNetAddress;
      public Int32 lPartnerSMCPort;
   }
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagPlatformInformation
   {
      public Int32 lPlatformID;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrPlatformName;
      [MarshalAs(UnmanagedType.BStr)]
      public string bstrMachine;
   }
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagEngineSubscriberInformation
   {
      public Int32 lPlatformID;
      public Int32 lEngineID;
   }
   /// <summary>
   /// EngineState is a plain Int32, not an enum type, so any 32-bit value can be carried.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagEngineStatusInfo
   {
      public Int32 lEngineID;
      public Int32 EngineState;
   }
   /// <summary>
   /// Three Int32 fields followed by an enum field, 16 bytes in all at Pack=4.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct tagPlatformProcessInformation
   {
      public Int32 lPlatformID;
      public Int32 lProcessID;
      public Int32 lPrivateData;
      public tagPlatformProcessStatus processStatus;
   }
}
