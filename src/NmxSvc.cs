/*
 * Declares COM interfaces that reach a messaging service, its value and reference objects, and the
 * callbacks it raises, plus one delegate for its info notification. Every method is an external
 * call. The runtime marshals arguments as the attributes say and dispatches by vtable slot, so the
 * slot order in each interface must match the native layout. IFMCCallbackEx, IInfoNotify and
 * IMCHeartbeatCallback receive incoming notifications, while INmx, INmx2, IMxValue, IMxReference
 * and IMxValueFactory are called outward. Message bodies cross as a byte count plus a reference to
 * the first byte, and value objects carry typed data between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
	/// <summary>
	/// Callback interface whose methods carry a cookie and, on most of them, a platform id and an
	/// error code, so an implementer can tie each event to a connection; being IUnknown-based, it
	/// is called by slot, not by name.
	/// </summary>
	[ComImport, Guid("C76EFD3E-772D-4C16-BEF5-0C0ECAB2A509")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFMCCallbackEx : IFMCCallback
	{
		/// <summary>
		/// pMsgBody is the first byte of a buffer of lSize bytes; passing a ref to an array element
		/// hands the native side its address, so the array must hold at least lSize bytes from that
		/// element on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataReceived([In] int lPlatformID, [In][ComAliasName("Interop.NmxSvc.ActionTypes")] ActionTypes usType, [In] int lCookie, [In] int lSize, [In] ref byte pMsgBody);

		/// <summary>
		/// Like DataReceived but without a platform id or action type, carrying only the cookie and
		/// the body.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RequestConnectionRecv([In] int lCookie, [In] int lSize, [In] ref byte pMsgBody);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConnectionEstablished([In] int lPlatformID, [In] int lCookie, [In] int lErrCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataSent([In] int lPlatformID, [In] int lMessageID, [In] int lCookie, [In] int lErrCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConnectionClosed([In] int lPlatformID, [In] int lCookie, [In] int lErrCode);

		/// <summary>
		/// The address arrives as a BSTR that the marshaler converts to a managed string, so the
		/// implementer receives an ordinary string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConnectionEstablishedEx([MarshalAs(UnmanagedType.BStr)] string address, int port, int platformId, int lCookie, int lErrCode);
	}

	/// <summary>
	/// Single-method notification interface; the meaning of the flag is not defined here.
	/// </summary>
	[ComImport, Guid("06D2B229-AF4F-11D3-939D-00C04F6BBD91")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IInfoNotify
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Fire_OnInfoNotify([In] int flag);
	}

	/// <summary>
	/// ComVisible(false) keeps this delegate out of COM; its signature matches Fire_OnInfoNotify,
	/// so a handler can take the flag unchanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void IInfoNotify_Fire_OnInfoNotifyEventHandler([In] int flag);

	/// <summary>
	/// Reports a partial message for a platform and cookie, with no size or body.
	/// </summary>
	[ComImport, Guid("0160D478-1FBF-43C8-BD84-8BD40F528DF8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMCHeartbeatCallback
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PartialMsgReceived([In] int platformId, [In] int lCookie);
	}

	/// <summary>
	/// COM interop does not lay out inherited members of imported interfaces, so the IPersistStream
	/// methods are redeclared with new first, in the base order, and the reference-specific members
	/// land in the slots after them.
	/// </summary>
	[ComImport, Guid("30B05B02-D834-11D3-8239-00104B5F96A7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMxReference : IPersistStream
	{
		/// <summary>
		/// Removing or reordering any of these five redeclarations would shift every later slot,
		/// and calls would reach the wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Each property accessor takes its own slot, getter before setter, in declaration order;
		/// the DispId values do not affect these vtable calls.
		/// </summary>
		[DispId(1)]
		string FullReferenceString
		{
			// The getter returns a BSTR that the marshaler frees after copying it into a string,
			// while the setter passes a null-terminated UTF-16 pointer that is valid only for the
			// call; the same pairing holds for the other string properties.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.LPWStr)]
			set;
		}

		[DispId(2)]
		string AutomationObjectReferenceString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.LPWStr)]
			set;
		}

		[DispId(3)]
		string AttributeReferenceString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.LPWStr)]
			set;
		}

		/// <summary>
		/// Read-only, so it has only a getter slot and the next property follows directly.
		/// </summary>
		[DispId(4)]
		MxResolutionStatus AutomationObjectResolutionStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(5)]
		MxResolutionStatus AttributeResolutionStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(6)]
		string Context
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.LPWStr)]
			set;
		}

		/// <summary>
		/// Builds a new reference from a value object and returns it as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMxReference GenerateEnumStringsReference([In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
	}

	/// <summary>
	/// Typed value container with paired Put and Get methods for each kind, plus array element
	/// access and localized strings; like IMxReference, it redeclares the IPersistStream slots
	/// first so that its own methods follow in order.
	/// </summary>
	[ComImport, ComConversionLoss, Guid("D4905673-9679-4FD3-949C-DC26E10482B0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMxValue : IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Clone hands back a separate value object through the out parameter rather than as a
		/// return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clone([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Empty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutBoolean([In] bool newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutInteger([In] int newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutFloat([In] float newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutDouble([In] double newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutString([In][MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutTime([In] ref VBFILETIME pNewVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutElapsedTime([In] ref VB_LARGE_INTEGER pNewVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutMxReference([In][MarshalAs(UnmanagedType.Interface)] IMxReference newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutMxStatus([In] ref MxStatus newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutMxDataType([In] MxDataType newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutMxSecurityClassification([In] MxSecurityClassification newVal);

		/// <summary>
		/// The quality goes in by reference, while GetMxDataQuality returns it directly, so the two
		/// signatures are not symmetric.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutMxDataQuality([In] ref short newVal);

		/// <summary>
		/// Passes structSize bytes starting at pStruct together with the int tag guid; as with
		/// message bodies, a ref to the first array element supplies the address.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCustomStruct([In] int guid, [In] int structSize, [In] ref byte pStruct);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCustomEnum([In][MarshalAs(UnmanagedType.LPWStr)] string value, [In] short ordinal, [In] short primitiveId, [In] short attributeId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		MxDataType GetDataType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetBoolean();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetInteger();

		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetFloat();

		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetDouble();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTime(out VBFILETIME pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		VB_LARGE_INTEGER GetElapsedTime();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMxReference GetMxReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		MxStatus GetMxStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		MxDataType GetMxDataType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		MxSecurityClassification GetMxSecurityClassification();

		[MethodImpl(MethodImplOptions.InternalCall)]
		short GetMxDataQuality();

		/// <summary>
		/// pStruct is an address the caller provides; the callee writes the struct there and
		/// reports its tag and size through the out ints, so the buffer must be large enough before
		/// the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCustomStruct(out int pGuid, out int pStructSize, [Out] IntPtr pStruct);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCustomEnum([MarshalAs(UnmanagedType.BStr)] out string pValue, out short pOrdinal, out short pPrimitiveId, out short pAttributeId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDimensionCount(out short nDimensions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutElement([In] int index, [In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);

		/// <summary>
		/// Despite the Get name, the target value object is passed in to be filled, not returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetElement([In] int index1, [In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDimensionSize(out int pSize);

		/// <summary>
		/// Byte-array form of PutCustomStruct; the array is marshaled in and out as a SAFEARRAY of
		/// bytes, so the callee may replace it and the managed reference can change after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCustomStructVB([In] int guid, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] [In][Out] ref byte[] pStruct);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCustomStructVB(out int pGuid, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] [In][Out] ref byte[] pStruct);

		/// <summary>
		/// count entries are read starting at the referenced struct, so strings must point to the
		/// first of at least count contiguous elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutInternationalStrings([In] int count, [In] ref InternationalizedString strings);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutInternationalStringsVB([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref InternationalizedString[] ppsa);

		/// <summary>
		/// locals is an unmanaged buffer that the callee fills, and count reports how many entries
		/// it holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetInternationalStrings(out int count, [Out] IntPtr locals);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetInternationalStringsVB([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] [In][Out] ref InternationalizedString[] ppsa);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetInternationalString([In] int locale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutInternationalString([In] int locale, [In][MarshalAs(UnmanagedType.BStr)] string InternationalizedString);
	}

	/// <summary>
	/// Factory that produces value objects, either empty or preset with a bool, int, float, double
	/// or string; each result comes back through an out parameter.
	/// </summary>
	[ComImport, Guid("1B6AEB81-CB43-11D2-BFFF-00104B5F96A7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMxValueFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateInstance([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateInstanceBool([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, bool val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateInstanceLong([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, int val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateInstanceFloat([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, float val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateInstanceDouble([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, double val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateInstanceString([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, [MarshalAs(UnmanagedType.LPWStr)] string val);
	}

	/// <summary>
	/// Outbound messaging interface covering setup of ids and queues, followed by request, response
	/// and one-way message calls on raw byte buffers.
	/// </summary>
	[ComImport, ComConversionLoss, Guid("42DB0512-28BE-11D3-80C0-00104B5F96A7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INmx
	{
		/// <summary>
		/// Supplies platform and engine ids together with a queue extent, whereas
		/// InitializeAnonymous hands ids back through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In] int dwPlatformId, [In] int dwEngineId, [In] int dwQueueExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeAnonymous(out int pPlatformId, out int pEngineId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateGuaranteedQueue([In] int dwQueueExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteGuaranteedQueue([In] int dwEngineId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetQueueExtent([In] int dwNewExtent, [In][ComAliasName("Interop.NmxSvc.EQUEUETYPE")] EQUEUETYPE EQUEUETYPE);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetQueueExtent(out int dwQueueExtent, [In][ComAliasName("Interop.NmxSvc.EQUEUETYPE")] EQUEUETYPE EQUEUETYPE);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetQueueInfo(out int NumberMessagesQueued, out int QueueSizeInBytes);

		/// <summary>
		/// Sends dwSize bytes from pData with a priority byte and returns a handle through
		/// pdwRequestHandle; PutMessageNoReply has the same shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutRequest([In] int dwClusterId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutResponse([In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] int dwRequestHandle, [In] int dwSize, [In] ref byte pData);

		/// <summary>
		/// The sender ids, handle and size come back as out values, and the body is written into
		/// the caller's pData buffer; pReplyRequired is returned along with them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRequest(out int pdwGalaxyId, out int pdwPlatformId, out int pdwEngineId, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData, out bool pReplyRequired);

		/// <summary>
		/// Returns a response code and a handle, with the body written into pData, so pData must
		/// point to a buffer large enough for what the callee writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetResponse(out int pdwResponseCode, out int pdwRequestHandle, out int pdwSize, [Out] IntPtr pData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutMessageNoReply([In] int dwGalaxyId, [In] int dwPlatformId, [In] int dwEngineId, [In] byte byPriority, [In] int dwSize, [In] ref byte pData, out int pdwRequestHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVersionInfo([MarshalAs(UnmanagedType.BStr)] out string nmxversion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMessageTimeout([In] int TimeoutValue);
	}

	/// <summary>
	/// Separate interface, not derived from INmx, whose request call has no priority byte and no
	/// request-handle out parameter.
	/// </summary>
	[ComImport, Guid("61902C5F-194B-4FF6-81C8-AE5540625CAB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INmx2
	{
		/// <summary>
		/// Follows the same buffer rule as PutRequest: dwSize bytes are read starting at the
		/// referenced byte.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutRequestEx([In] int dwClusterId, [In] int dwPlatformId, [In] int dwEngineId, [In] int dwSize, [In] ref byte pData);
	}
}
