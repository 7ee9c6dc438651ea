/*
 * Declares managed mirrors of native COM types so .NET code can call the platform, version and
 * stream services through runtime-callable wrappers. The file holds sequential structs whose field
 * order and packing fix the native memory layout, enums whose integer values must equal the native
 * constants, and IUnknown-based interfaces whose method order fixes their vtable slots. The two
 * attribute handles nest into MxHandle, and MxStatus carries a category, a source and a raw detail
 * code that the enums here give names to. Warnings 108 and 114, about members that hide inherited
 * ones, are turned off for the file because derived interfaces restate base methods with new.
 */
#pragma warning disable 108
#pragma warning disable 114

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc {
    
    
    /// <summary>
    /// Pack=4 with an int followed by a BSTR pointer sets the native layout; the marshaller turns
    /// internationalizedStr into a BSTR going out and back into a string coming in.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [Guid("43529BD9-3860-4343-BC7E-697B9F8B344D")]
    public struct InternationalizedString {
        
        public int locale;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string internationalizedStr;
    }
    
    
    /// <summary>
    /// With Pack=2 the byte galaxy is followed by one padding byte, so platform sits at offset 2
    /// and the four ushorts end at offset 10, giving a 10-byte struct; changing a field type or the
    /// pack value shifts every later field against the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=2)]
    public struct MxAutomationObjectHandle {
        
        public byte galaxy;
        
        public ushort platform;
        
        public ushort engine;
        
        public ushort @object;
        
        public ushort signature;
    }
    
    
    /// <summary>
    /// Five 2-byte fields with Pack=2 give a 10-byte layout with no padding; signature is the only
    /// unsigned field, so values above 32767 survive only there.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=2)]
    public struct MxAttributeHandle {
        
        public short primitiveId;
        
        public short attributeId;
        
        public short propertyId;
        
        public ushort signature;
        
        public short index1;
    }
    
    
    /// <summary>
    /// Nests the two 10-byte handles back to back, so the object part covers bytes 0 to 9 and the
    /// attribute part bytes 10 to 19 of a 20-byte block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=2)]
    public struct MxHandle {
        
        public MxAutomationObjectHandle @object;
        
        public MxAttributeHandle attribute;
    }
    
    
    /// <summary>
    /// The values cross the COM boundary as plain integers, so each must stay equal to its native
    /// constant; renaming a member is harmless, renumbering is not.
    /// </summary>
    public enum MxDataType {
        
        /// <summary>
        /// Negative sentinel outside the 0-based range, so it cannot collide with a real type code.
        /// </summary>
        MxDataTypeUnknown = -1,
        
        MxNoData = 0,
        
        MxBoolean = 1,
        
        MxInteger = 2,
        
        MxFloat = 3,
        
        MxDouble = 4,
        
        MxString = 5,
        
        MxTime = 6,
        
        MxElapsedTime = 7,
        
        MxReferenceType = 8,
        
        MxStatusType = 9,
        
        MxDataTypeEnum = 10,
        
        MxSecurityClassificationEnum = 11,
        
        MxDataQualityType = 12,
        
        MxQualifiedEnum = 13,
        
        MxQualifiedStruct = 14,
        
        MxInternationalizedString = 15,
        
        MxBigString = 16,
        
        /// <summary>
        /// Equals one more than the largest other member, so the check 0 &lt;= value &lt;
        /// MxDataTypeEND accepts exactly MxNoData through MxBigString, and a loop bounded by it
        /// visits each of them once.
        /// </summary>
        MxDataTypeEND = 17,
    }
    
    
    /// <summary>
    /// Runs from -1 up to 6; a cast from a native integer outside that range yields an unnamed
    /// value, which Enum.IsDefined detects.
    /// </summary>
    public enum MxSecurityClassification {
        
        MxSecurityUndefined = -1,
        
        MxSecurityFreeAccess = 0,
        
        MxSecurityOperate = 1,
        
        MxSecuritySecuredWrite = 2,
        
        MxSecurityVerifiedWrite = 3,
        
        MxSecurityTune = 4,
        
        MxSecurityConfigure = 5,
        
        MxSecurityViewOnly = 6,
    }
    
    
    public enum MxResolutionStatus {
        
        MxReferenceUndefined = -1,
        
        MxReferenceUnresolved = 0,
        
        MxReferenceResolved = 1,
        
        MxReferenceAttributeNotPresent = 2,
    }
    
    
    /// <summary>
    /// With Pack=4, success sits at offset 0, two padding bytes follow, the two int-sized enum
    /// fields take offsets 4 and 8, detail sits at 12, and the size rounds up to 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MxStatus {
        
        /// <summary>
        /// A 2-byte short, not a bool, so the layout keeps its size.
        /// </summary>
        public short success;
        
        public MxStatusCategory category;
        
        public MxStatusSource detectedBy;
        
        /// <summary>
        /// Holds a raw short rather than MxStatusDetail; cast it to get a name, for example
        /// (MxStatusDetail)status.detail turns 1008 into MX_E_WriteAccessDenied. Every
        /// MxStatusDetail value, the largest being 8000, fits in a short.
        /// </summary>
        public short detail;
    }
    
    
    /// <summary>
    /// Declared type of MxStatus.category, so its int-sized values set that field's width and must
    /// match the native numbers.
    /// </summary>
    public enum MxStatusCategory {
        
        MxStatusCategoryUnknown = -1,
        
        MxCategoryOk = 0,
        
        MxCategoryPending = 1,
        
        MxCategoryWarning = 2,
        
        MxCategoryCommunicationError = 3,
        
        MxCategoryConfigurationError = 4,
        
        MxCategoryOperationalError = 5,
        
        MxCategorySecurityError = 6,
        
        MxCategorySoftwareError = 7,
        
        MxCategoryOtherError = 8,
    }
    
    
    /// <summary>
    /// Values are not contiguous: 0 to 26, then 1000 to 1017, then 8000. Code that indexes an array
    /// by this value or assumes a dense range breaks, and casting an unlisted number gives an
    /// unnamed value.
    /// </summary>
    public enum MxStatusDetail {
        
        MX_S_Success = 0,
        
        MX_E_RequestTimedOut = 1,
        
        MX_E_PlatformCommunicationError = 2,
        
        MX_E_InvalidPlatformId = 3,
        
        MX_E_InvalidEngineId = 4,
        
        MX_E_EngineCommunicationError = 5,
        
        MX_E_InvalidReference = 6,
        
        MX_E_NoGalaxyRepository = 7,
        
        MX_E_InvalidObjectId = 8,
        
        MX_E_ObjectSignatureMismatch = 9,
        
        MX_E_AttributeSignatureMismatch = 10,
        
        MX_E_ResolvingAttribute = 11,
        
        MX_E_ResolvingObject = 12,
        
        MX_E_WrongDataType = 13,
        
        MX_E_WrongNumberOfDimensions = 14,
        
        MX_E_InvalidIndex = 15,
        
        MX_E_IndexOutOfOrder = 16,
        
        MX_E_DimensionDoesNotExist = 17,
        
        MX_E_ConversionNotSupported = 18,
        
        MX_E_UnableToConvertString = 19,
        
        MX_E_Overflow = 20,
        
        MX_E_NmxVersionMismatch = 21,
        
        MX_E_NmxInvalidCommand = 22,
        
        MX_E_LmxVersionMismatch = 23,
        
        MX_E_LmxInvalidCommand = 24,
        
        MX_E_GalaxyRepositoryBusy = 25,
        
        MX_E_EngineOverloaded = 26,
        
        MX_E_InvalidPrimitiveId = 1000,
        
        MX_E_InvalidAttributeId = 1001,
        
        MX_E_InvalidPropertyId = 1002,
        
        MX_E_IndexOutOfRange = 1003,
        
        MX_E_DataOutOfRange = 1004,
        
        MX_E_IncorrectDataType = 1005,
        
        MX_E_NotReadable = 1006,
        
        MX_E_NotWriteable = 1007,
        
        MX_E_WriteAccessDenied = 1008,
        
        MX_E_UnknownError = 1009,
        
        MX_E_ObjectInitializing = 1010,
        
        MX_E_EngineInitializing = 1011,
        
        MX_E_SecuredWrite = 1012,
        
        MX_E_VerifiedWrite = 1013,
        
        MX_E_NoAlarmAckPrivilege = 1014,
        
        MX_E_AlarmAckedAlready = 1015,
        
        MX_E_UserNotHavingAccessRights = 1016,
        
        MX_E_VerifierNotHavingVerifyRights = 1017,
        
        MX_E_AutomationObjectSpecificError = 8000,
    }
    
    
    /// <summary>
    /// Passed as the fileLocation argument of IVersionInformation2.GetFileVersionNumbers; its
    /// integer values must match the native ones.
    /// </summary>
    public enum MxFileLocationEnum {
        
        MxInCommonFolder = 0,
        
        MxInBinFolder = 1,
        
        MxInWindowsGAC = 2,
    }
    
    /// <summary>
    /// IUnknown-based, so the runtime maps each method, in declaration order, to the vtable slots
    /// after QueryInterface, AddRef and Release; reordering or inserting a method calls the wrong
    /// native function.
    /// </summary>
    [ComImport()]
    [Guid("70FEF3FA-7E71-400E-B1BA-0C8ADE1E7ED8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUdpMessage {
        
        /// <summary>
        /// pMsgBody is a reference to one byte, so the native side receives that byte's address;
        /// callers pass the first element of a buffer holding at least lSize bytes. Because the
        /// method returns void, a failing HRESULT is raised as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendUdpData(int lPlatformID, int lMessageID, [ComAliasName("Interop.NmxSvc.ActionTypes")] ActionTypes usType, int lSize, [In()] ref byte pMsgBody);
    }
    
    [ComImport()]
    [Guid("BCE01301-0A39-41E2-90A3-0D9C7110A12A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlatformStatusCallback {
        
        /// <summary>
        /// A single slot after IUnknown; the platform name arrives as a BSTR that the marshaller
        /// converts to a string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyPlatformStatus(int lPlatformID, [MarshalAs(UnmanagedType.BStr)] string bstrPlatformName, tagPlatformStatus lPlatformStatus, int lPlatformEngineStatus);
    }
    
    [ComImport()]
    [Guid("ACA1A4A8-9F53-499D-962A-B8FC76D5A7D8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStatusNotify {
        
        /// <summary>
        /// Passed by reference, so the callee receives a pointer to the engine status struct rather
        /// than its fields by value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyStateChanged([In()] ref tagEngineStatusInfo pEngineStatusInfo);
    }
    
    [ComImport()]
    [Guid("DDF780BD-99C9-40D3-B35C-57083D3ED996")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProcessStatusCallback {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NotifyProcessStatus(int lPlatformID, [MarshalAs(UnmanagedType.BStr)] string bstrProcessIdentity, int lPrivateData, tagPlatformProcessStatus lProcessStatus);
    }
    
    /// <summary>
    /// Extends IPlatformInformationClerk4; the methods declared here take vtable slots in this
    /// order, so the order must match the native interface exactly.
    /// </summary>
    [ComImport()]
    [Guid("80A3606C-99F8-4CC8-AF3B-92B57782DBCC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlatformInformationClerk5 : IPlatformInformationClerk4 {
        
        /// <summary>
        /// The callee fills the out struct; on a failing HRESULT the call throws, and the out value
        /// must not be used.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentity([In()] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentityFromPlatformName([In()] [MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, out tagPlatformRegistrationInformation pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlatformIdentity([In()] int platformId, [In()] ref tagPlatformRegistrationInformation pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetOwnPlatformId(out int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformServicesNames([In()] int maxIn, out int serviceCount, [MarshalAs(UnmanagedType.BStr)] out string names, [MarshalAs(UnmanagedType.BStr)] out string options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlatformServicesNames([In()] [MarshalAs(UnmanagedType.BStr)] string names, [In()] [MarshalAs(UnmanagedType.BStr)] string options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AppendPlatformServicesNames([In()] [MarshalAs(UnmanagedType.BStr)] string names, [In()] [MarshalAs(UnmanagedType.BStr)] string options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformEngineName([MarshalAs(UnmanagedType.BStr)] out string pVendorName, [MarshalAs(UnmanagedType.BStr)] out string pFileName, [MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);
        
        /// <summary>
        /// Inputs use LPWStr, so each string goes in as a null-terminated UTF-16 pointer that is
        /// valid only for the call, while the BSTR outputs elsewhere in this interface are freed by
        /// the marshaller after being copied into strings.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlatformEngineName([In()] [MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In()] [MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CreateFilePath([In()] [MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In()] [MarshalAs(UnmanagedType.LPWStr)] string pFileName, [MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UnregisterClusterInformation();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RegisterClusterInformation(tagClusterRegistrationInformation clusterRegInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetClusterInformation(out tagClusterRegistrationInformation pClusterInformation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ResetPlatformList(out int numPlatforms);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetNextPlatform(out int pId);
        
        /// <summary>
        /// The list comes back through an IntPtr passed by value, so no marshalling of its contents
        /// happens; the caller reads what that pointer refers to by hand.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformList(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeletePlatformIdentity(int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetStartupState(out tagPlatformStartupSetting pStartupState);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetStartupState([In()] tagPlatformStartupSetting startupState);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformRegister(out int pPlatformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlatformRegister([In()] int platformId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeletePlatformInfo();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteObjectRuntimeInfo();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeletePlatformList();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetCmdStartOptions([In()] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        
        /// <summary>
        /// The methods with suffixes 2, 3 and 4 repeat the set, get, lookup-by-name and list
        /// operations, each with its own registration struct type; pick the suffix that matches the
        /// struct the caller holds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlatformIdentity2([In()] int platformId, [In()] ref tagPlatformRegistrationInformation2 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentity2([In()] int platformId, out tagPlatformRegistrationInformation2 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentityFromPlatformName2([In()] [MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, out tagPlatformRegistrationInformation2 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformList2(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlatformIdentity3([In()] int platformId, [In()] ref tagPlatformRegistrationInformation3 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentity3([In()] int platformId, out tagPlatformRegistrationInformation3 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentityFromPlatformName3([In()] [MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, out tagPlatformRegistrationInformation3 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformList3(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlatformIdentity4([In()] int platformId, [In()] ref tagPlatformRegistrationInformation4 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentity4([In()] int platformId, out tagPlatformRegistrationInformation4 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformIdentityFromPlatformName4([In()] [MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, out tagPlatformRegistrationInformation4 pPlatformIdentity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPlatformList4(out int plTotalPlatforms, [Out()] System.IntPtr ppPlatformList);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPartnerPlatformSUPStatus(int platformId, int partnerPlatformId, out int supStatus);
    }
    
    /// <summary>
    /// Restates all six IVersionInformation methods with new, in the same order, before adding its
    /// own. A .NET interface that inherits another does not place the base methods in its own
    /// vtable, so without these repeats GetBuildNumsAndComponentVers would be called through the
    /// first slot after IUnknown.
    /// </summary>
    [ComImport()]
    [Guid("B6EEB7BF-AE82-4373-A715-32ADF63E7076")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVersionInformation2 : IVersionInformation {
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new string GetProductInternalName();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new string GetComponentInternalName();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetMasterBuildNumber();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetMasterBuildComponentVersion();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetMaintenanceBuildNumber();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetMaintenanceBuildComponentVersion();
        
        /// <summary>
        /// Returns the four version parts in one call as out ints, rather than through the four
        /// separate getters above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetBuildNumsAndComponentVers(out int masterBuildNumber, out int masterBuildComponentVersion, out int maintenanceBuildNumber, out int maintenanceBuildComponentVersion);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetFileVersionNumbers([In()] int platformId, [In()] MxFileLocationEnum fileLocation, [In()] [MarshalAs(UnmanagedType.LPWStr)] string fileName, out int masterBuildNumber, out int masterBuildComponentVersion, out int maintenanceBuildNumber, out int maintenanceBuildComponentVersion);
        
        /// <summary>
        /// Each of the four arrays arrives as a SAFEARRAY of 4-byte integers and is converted to
        /// int[]; lVersionCount is the count the native side reports.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetAllFileVersionNumbers([In()] int platformId, [In()] [MarshalAs(UnmanagedType.LPWStr)] string fileName, out int lVersionCount, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMasterBuildNumber, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMasterBuildComponentVersion, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMaintenanceBuildNumber, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppMaintenanceBuildComponentVersion);
    }
    
    /// <summary>
    /// Base interface whose six methods take the first six slots after IUnknown; a method with a
    /// return value gets it from the native out parameter and throws on a failing HRESULT.
    /// </summary>
    [ComImport()]
    [Guid("5C1F679B-2F14-4426-A1A0-B74B73BD8EF4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVersionInformation {
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetProductInternalName();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetComponentInternalName();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetMasterBuildNumber();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetMasterBuildComponentVersion();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetMaintenanceBuildNumber();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetMaintenanceBuildComponentVersion();
    }
    
    /// <summary>
    /// The remote forms of read and write: pcbRead and pcbWritten report how many bytes actually
    /// moved, which can be fewer than cb.
    /// </summary>
    [ComImport()]
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// Restates the two read and write methods with new before adding its own, for the same vtable
    /// reason as IVersionInformation2, so RemoteSeek lands in slot 5, after IUnknown's three and
    /// the two restated methods.
    /// </summary>
    [ComImport()]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// The offset is a signed large integer so a seek can move backward; dwOrigin selects the
        /// seek origin, and the new position comes back unsigned.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copies up to cb bytes into pstm and reports bytes read and written separately, since the
        /// two counts can differ.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Commit([In()] uint grfCommitFlags);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Revert();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        /// <summary>
        /// Returns the clone as a new runtime-callable wrapper; under the standard IStream contract
        /// it has its own seek position over the same bytes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
}
