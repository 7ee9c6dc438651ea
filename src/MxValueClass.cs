/*
 * Wraps a native COM value object and defines an enum of status sources. Constructing MxValueClass
 * asks COM to create the class named by its Guid, and the runtime sends every extern member to
 * that native object. A value is stored with one of the Put methods and read with the matching Get
 * method. GetDataType and GetMxDataType report a data type. Persistence, cloning, array elements
 * and per-locale strings all go through the same native instance, so its state is shared across
 * all of these calls.
 */
namespace Interop.NmxSvc
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Apart from MxSourceUnknown at -1, the members come in pairs, with requesting on even values
    /// and responding on odd ones. For 0 to 5, value / 2 picks the pair: 3 / 2 = 1 selects the Nmx
    /// pair, and 3 % 2 = 1 marks the responding side. This pattern does not hold for -1.
    /// </summary>
    public enum MxStatusSource
    {
        MxSourceUnknown = -1,
        MxSourceRequestingLmx = 0,
        MxSourceRespondingLmx = 1,
        MxSourceRequestingNmx = 2,
        MxSourceRespondingNmx = 3,
        MxSourceRequestingAutomationObject = 4,
        MxSourceRespondingAutomationObject = 5
    }

    /// <summary>
    /// ComImport with Guid makes `new MxValueClass()` create the COM class with that CLSID.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// object only through IMxValue and MxValue. Casting to either interface makes the runtime
    /// query the native object for it.
    /// </summary>
    [ComImport, Guid("51D955B1-B086-11D2-BFB1-00104B5F96A7"), ComConversionLoss, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class MxValueClass : IMxValue, MxValue
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means these methods have no managed body; the
        /// runtime forwards each call to the COM object. No signature uses PreserveSig, so a
        /// failing HRESULT is thrown as an exception, and a void return discards any success code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns void, so only a failing HRESULT reaches the caller, as an exception; a success
        /// result carries no value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save take the caller's IStream. Save's fClearDirty is an int flag, where
        /// nonzero asks the object to reset its dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface )] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface )] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Writes the size bound into a _ULARGE_INTEGER struct that the caller receives through the
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The copy comes back through the out parameter as a separate MxValue interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutBoolean([In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutInteger([In] int newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutFloat([In] float newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutDouble([In] double newVal);
        /// <summary>
        /// The string goes in as a null-terminated UTF-16 pointer, while GetString returns a BSTR.
        /// The runtime copies that BSTR into a managed string and frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutString([In, MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// Passing the struct by ref hands the native side a pointer to the caller's struct rather
        /// than a copy of its fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutTime([In] ref VBFILETIME pNewVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutElapsedTime([In] ref VB_LARGE_INTEGER pNewVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutMxReference([In, MarshalAs(UnmanagedType.Interface )] IMxReference newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutMxStatus([In] ref MxStatus newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutMxDataType([In] MxDataType newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutMxSecurityClassification([In] MxSecurityClassification newVal);
        /// <summary>
        /// The setter takes the quality by ref, which passes a pointer, while GetMxDataQuality
        /// returns a plain short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutMxDataQuality([In] ref short newVal);
        /// <summary>
        /// pStruct is a pointer to the first byte. Callers pass ref buffer[0] of a buffer that
        /// holds at least structSize bytes, because the callee reads from that address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutCustomStruct([In] int guid, [In] int structSize, [In] ref byte pStruct);
        /// <summary>
        /// GetCustomEnum returns these four fields in the same order: value, ordinal, primitiveId
        /// and attributeId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutCustomEnum([In, MarshalAs(UnmanagedType.LPWStr)] string value, [In] short ordinal, [In] short primitiveId, [In] short attributeId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern MxDataType GetDataType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetBoolean();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInteger();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetFloat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetDouble();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetString();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTime(out VBFILETIME pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern VB_LARGE_INTEGER GetElapsedTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface )]
        public virtual extern IMxReference GetMxReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern MxStatus GetMxStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern MxDataType GetMxDataType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern MxSecurityClassification GetMxSecurityClassification();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetMxDataQuality();
        /// <summary>
        /// pStruct is passed by value as an IntPtr, so the native side can only write into
        /// unmanaged memory that the caller has already allocated and still owns. The type id and
        /// size come back through the two out ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCustomStruct(out int pGuid, out int pStructSize, [Out] IntPtr pStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCustomEnum([MarshalAs(UnmanagedType.BStr)] out string pValue, out short pOrdinal, out short pPrimitiveId, out short pAttributeId);
        /// <summary>
        /// The count and the size both come back through out parameters rather than return values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDimensionCount(out short nDimensions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutElement([In] int index, [In, MarshalAs(UnmanagedType.Interface )] MxValue pMxValue);
        /// <summary>
        /// The callee does not create an object here. The caller supplies an existing MxValue, and
        /// the element at index1 is delivered into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetElement([In] int index1, [In, MarshalAs(UnmanagedType.Interface )] MxValue pMxValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDimensionSize(out int pSize);
        /// <summary>
        /// The byte[] is marshaled as a SAFEARRAY of VT_UI1 in both directions. After the call, the
        /// caller's array variable may refer to a new array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutCustomStructVB([In] int guid, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] pStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCustomStructVB(out int pGuid, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), Out, In] ref byte[] pStruct);
        /// <summary>
        /// count tells the callee how many InternationalizedString records to read, starting at the
        /// address of the ref argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutInternationalStrings([In] int count, [In] ref InternationalizedString strings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutInternationalStringsVB([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD), In] ref InternationalizedString[] ppsa);
        /// <summary>
        /// As with GetCustomStruct, locals is a caller-owned unmanaged buffer. The number of
        /// strings comes back in count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInternationalStrings(out int count, [Out] IntPtr locals);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInternationalStringsVB([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD), In, Out] ref InternationalizedString[] ppsa);
        /// <summary>
        /// Reads or writes a single string keyed by the int locale. The text crosses the boundary
        /// as a BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInternationalString([In] int locale);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutInternationalString([In] int locale, [In, MarshalAs(UnmanagedType.BStr)] string InternationalizedString);
    }
}
