/*
 * Exposes a COM class to managed code. Every member is an extern InternalCall stub with no managed
 * body, so the runtime's COM interop layer forwards each call to the native object whose class
 * GUID appears on the declaration. The class declares no fields. Any state shared between calls,
 * such as a position in the platform list or stored registration data, therefore lives entirely in
 * the native object. Most methods are declared once as public virtual members and again as
 * explicit implementations for each of IPlatformInformationClerk2 through
 * IPlatformInformationClerk5, so a call made through an interface reference binds to that
 * interface's own stub. Strings and structures are converted at the boundary according to each
 * parameter's marshalling attributes.
 */
namespace Interop.NmxSvc
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means the runtime generates no class interface, and
    /// callers reach the object only through the listed interfaces. Constructing the class with new
    /// asks COM to activate the coclass registered under this GUID, and FCanCreate marks it as
    /// creatable. ComConversionLoss records that some type information was lost when these
    /// declarations were imported, so some parameters appear in a lower-level form than the native
    /// definition. The GUID must not change, or activation will target a different class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("148C8734-3930-11D3-87EA-00A0C982C01C"), ComImport, ComConversionLoss]
    public class PlatformInformationClerkObjectClass : IPlatformInformationClerk, PlatformInformationClerkObject, IPlatformInformationClerk2, IPlatformInformationClerk3, IPlatformInformationClerk4, IPlatformInformationClerk5
    {
        /// <summary>
        /// Fills a tagPlatformRegistrationInformation for the given id. PreserveSig is not set, so
        /// a failing HRESULT from the native object is raised as an exception instead of being
        /// returned. The out structure then holds no result the caller should read. The same
        /// applies to every stub in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentity([In] int platformId, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        /// <summary>
        /// Looks up the same structure by name instead of by id. The name goes in as a
        /// null-terminated UTF-16 pointer that is valid only for the duration of the call. A null
        /// managed string is passed as a null pointer, and the native object decides how to handle
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentityFromPlatformName([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        /// <summary>
        /// The structure is passed by address through [In] ref, not by value as in
        /// RegisterClusterInformation and SetStartupState. The [In] attribute asks the marshaller
        /// not to copy any changes back to the caller's variable. The id and the structure go
        /// together in one call, so there is no separate step that creates an entry first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformIdentity([In] int platformId, [In] ref tagPlatformRegistrationInformation pPlatformIdentity);
        /// <summary>
        /// Returns this process's own platform id as a plain int. The native object decides the
        /// value, and the stub performs no validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOwnPlatformId([Out] out int platformId);
        /// <summary>
        /// maxIn is passed through unchanged. serviceCount is returned separately from the two
        /// strings, so the managed side never derives the count by parsing them. Both strings
        /// arrive as BSTRs, which the marshaller converts to managed strings and frees after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformServicesNames([In] int maxIn, [Out] out int serviceCount, [Out, MarshalAs(UnmanagedType.BStr)] out string names, [Out, MarshalAs(UnmanagedType.BStr)] out string options);
        /// <summary>
        /// Both inputs are marshalled as BSTRs. The marshaller allocates each one for the call and
        /// releases it afterwards, so the caller never handles BSTR memory. The setter and
        /// AppendPlatformServicesNames take the same pair of strings, and how replacing differs
        /// from appending is decided by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        /// <summary>
        /// Same parameter shape and marshalling as SetPlatformServicesNames. The stub itself adds
        /// no separator or merging logic between the existing values and the new ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        /// <summary>
        /// All four values come back together from one call, each as a BSTR converted to a managed
        /// string. A caller that needs only one of them must still supply all four out variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformEngineName([Out, MarshalAs(UnmanagedType.BStr)] out string pVendorName, [Out, MarshalAs(UnmanagedType.BStr)] out string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [Out, MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);
        /// <summary>
        /// The setter takes LPWStr pointers, while GetPlatformEngineName returns BSTRs. Managed
        /// callers see a string in both cases, but each MarshalAs must match what the native method
        /// expects. Changing one to match the other would pass the wrong string layout across the
        /// boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformEngineName([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In, MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In, MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);
        /// <summary>
        /// Combines two LPWStr inputs into one BSTR path returned by the native object. No path
        /// handling is done on the managed side, so separators and validation come entirely from
        /// the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateFilePath([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);
        /// <summary>
        /// Takes no arguments and acts only on state held inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterClusterInformation();
        /// <summary>
        /// The cluster structure is passed by value, so the native side receives its own copy.
        /// Later changes to the caller's variable do not affect what was registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterClusterInformation([In] tagClusterRegistrationInformation clusterRegInfo);
        /// <summary>
        /// Returns the cluster structure through an out parameter. This is the read side of
        /// RegisterClusterInformation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClusterInformation([Out] out tagClusterRegistrationInformation pClusterInformation);
        /// <summary>
        /// Returns the number of platforms as an out int. No cursor is kept in this class. Any
        /// position used by GetNextPlatform after this call is held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetPlatformList([Out] out int numPlatforms);
        /// <summary>
        /// Returns one platform id per call through an out int. Because the wrapper keeps no state,
        /// this call depends on whatever position the native object holds, such as the one set by
        /// ResetPlatformList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextPlatform([Out] out int pId);
        /// <summary>
        /// ppPlatformList is an IntPtr passed by value, so the [Out] attribute has no effect and
        /// nothing is written back into the caller's variable. The caller must pass the address of
        /// storage the native side can write a pointer into. For example, allocate IntPtr.Size
        /// bytes with Marshal.AllocHGlobal, pass that address, then read the returned pointer with
        /// Marshal.ReadIntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformList([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// Removes a single entry by id. Whether an unknown id raises an error depends on the
        /// HRESULT the native object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePlatformIdentity([In] int platformId);
        /// <summary>
        /// Reads the startup setting structure through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStartupState([Out] out tagPlatformStartupSetting pStartupState);
        /// <summary>
        /// Writes the startup setting by value, the same way RegisterClusterInformation passes its
        /// structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStartupState([In] tagPlatformStartupSetting startupState);
        /// <summary>
        /// A get and set pair over a single int id, with no other arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformRegister([Out] out int pPlatformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformRegister([In] int platformId);
        /// <summary>
        /// Takes no arguments. What it clears, and whether it affects later Get calls, is decided
        /// by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePlatformInfo();
        /// <summary>
        /// Parameterless like DeletePlatformInfo. The stub imposes no order among the delete calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteObjectRuntimeInfo();
        /// <summary>
        /// Parameterless. Any effect on a list position used by ResetPlatformList and
        /// GetNextPlatform is decided inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePlatformList();
        /// <summary>
        /// The option string is sent as LPWStr, while GetCmdStartOptions returns a BSTR. This
        /// follows the same mixed pattern as the engine name pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCmdStartOptions([In, MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        /// <summary>
        /// Returns the stored option string as a BSTR, which the marshaller converts and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCmdStartOptions([Out, MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        /// <summary>
        /// The explicit IPlatformInformationClerk2 block repeats the base signatures. A call
        /// through an IPlatformInformationClerk2 reference binds here and not to the public virtual
        /// member. Each stub is dispatched on its own, so every parameter and MarshalAs must stay
        /// identical to its public counterpart, or the two paths will marshal differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetPlatformIdentity([In] int platformId, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetPlatformIdentityFromPlatformName([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.SetPlatformIdentity([In] int platformId, [In] ref tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetOwnPlatformId([Out] out int platformId);
        /// <summary>
        /// Same maxIn and serviceCount handling as the public GetPlatformServicesNames, with the
        /// same BSTR conversion of both out strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetPlatformServicesNames([In] int maxIn, [Out] out int serviceCount, [Out, MarshalAs(UnmanagedType.BStr)] out string names, [Out, MarshalAs(UnmanagedType.BStr)] out string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.SetPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.AppendPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetPlatformEngineName([Out, MarshalAs(UnmanagedType.BStr)] out string pVendorName, [Out, MarshalAs(UnmanagedType.BStr)] out string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [Out, MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);
        /// <summary>
        /// The mix of BStr and LPWStr strings used by the public getter and setter is repeated
        /// exactly here, so both call paths pass the same string layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.SetPlatformEngineName([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In, MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In, MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.CreateFilePath([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.UnregisterClusterInformation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.RegisterClusterInformation([In] tagClusterRegistrationInformation clusterRegInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetClusterInformation([Out] out tagClusterRegistrationInformation pClusterInformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.ResetPlatformList([Out] out int numPlatforms);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetNextPlatform([Out] out int pId);
        /// <summary>
        /// The same by-value IntPtr rule applies: the caller supplies the address that receives the
        /// list pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetPlatformList([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.DeletePlatformIdentity([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetStartupState([Out] out tagPlatformStartupSetting pStartupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.SetStartupState([In] tagPlatformStartupSetting startupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetPlatformRegister([Out] out int pPlatformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.SetPlatformRegister([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.DeletePlatformInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.DeleteObjectRuntimeInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.DeletePlatformList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.SetCmdStartOptions([In, MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        /// <summary>
        /// Last explicit IPlatformInformationClerk2 member. The four methods that follow are public
        /// and take the version 2 structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk2.GetCmdStartOptions([Out, MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        /// <summary>
        /// No explicit IPlatformInformationClerk2 version of this method or the next three is
        /// declared. Any matching interface member is therefore bound to these public virtual
        /// stubs. The structure passed here is tagPlatformRegistrationInformation2, not the
        /// original type, so the two must not be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformIdentity2([In] int platformId, [In] ref tagPlatformRegistrationInformation2 pPlatformIdentity);
        /// <summary>
        /// Reads the version 2 structure for an id, mirroring GetPlatformIdentity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentity2([In] int platformId, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        /// <summary>
        /// Looks up the version 2 structure by name. The name is an LPWStr input, and a null string
        /// is passed as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentityFromPlatformName2([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        /// <summary>
        /// The same raw pointer contract as GetPlatformList: the IntPtr is passed by value and must
        /// point to caller-owned storage for the returned pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformList2([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// The explicit IPlatformInformationClerk3 block redeclares every base member, then also
        /// the four version 2 members. Calls through an IPlatformInformationClerk3 reference bind
        /// to these stubs, never to the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformIdentity([In] int platformId, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformIdentityFromPlatformName([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.SetPlatformIdentity([In] int platformId, [In] ref tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetOwnPlatformId([Out] out int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformServicesNames([In] int maxIn, [Out] out int serviceCount, [Out, MarshalAs(UnmanagedType.BStr)] out string names, [Out, MarshalAs(UnmanagedType.BStr)] out string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.SetPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.AppendPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformEngineName([Out, MarshalAs(UnmanagedType.BStr)] out string pVendorName, [Out, MarshalAs(UnmanagedType.BStr)] out string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [Out, MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.SetPlatformEngineName([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In, MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In, MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.CreateFilePath([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.UnregisterClusterInformation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.RegisterClusterInformation([In] tagClusterRegistrationInformation clusterRegInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetClusterInformation([Out] out tagClusterRegistrationInformation pClusterInformation);
        /// <summary>
        /// As in the public block, this wrapper keeps no count or position between this call and
        /// GetNextPlatform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.ResetPlatformList([Out] out int numPlatforms);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetNextPlatform([Out] out int pId);
        /// <summary>
        /// The raw IntPtr list parameter repeats here, with the same requirement to pass a writable
        /// address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformList([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.DeletePlatformIdentity([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetStartupState([Out] out tagPlatformStartupSetting pStartupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.SetStartupState([In] tagPlatformStartupSetting startupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformRegister([Out] out int pPlatformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.SetPlatformRegister([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.DeletePlatformInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.DeleteObjectRuntimeInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.DeletePlatformList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.SetCmdStartOptions([In, MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetCmdStartOptions([Out, MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        /// <summary>
        /// From here the IPlatformInformationClerk3 block redeclares the version 2 members
        /// explicitly, so they no longer fall back to the public stubs when called through this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.SetPlatformIdentity2([In] int platformId, [In] ref tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformIdentity2([In] int platformId, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformIdentityFromPlatformName2([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        /// <summary>
        /// Same pointer contract as GetPlatformList2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk3.GetPlatformList2([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// Public members with the 3 suffix use tagPlatformRegistrationInformation3. No explicit
        /// IPlatformInformationClerk3 versions of them are declared, so any matching interface
        /// members bind to these stubs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformIdentity3([In] int platformId, [In] ref tagPlatformRegistrationInformation3 pPlatformIdentity);
        /// <summary>
        /// Reads the version 3 structure through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentity3([In] int platformId, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);
        /// <summary>
        /// Looks up the version 3 structure by name, using the same LPWStr input handling as the
        /// earlier name lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentityFromPlatformName3([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);
        /// <summary>
        /// Same by-value IntPtr contract as the other list calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformList3([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// The explicit IPlatformInformationClerk4 block again covers the base members and the
        /// version 2 and version 3 members, each with the same signature as its public counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformIdentity([In] int platformId, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformIdentityFromPlatformName([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetPlatformIdentity([In] int platformId, [In] ref tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetOwnPlatformId([Out] out int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformServicesNames([In] int maxIn, [Out] out int serviceCount, [Out, MarshalAs(UnmanagedType.BStr)] out string names, [Out, MarshalAs(UnmanagedType.BStr)] out string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.AppendPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformEngineName([Out, MarshalAs(UnmanagedType.BStr)] out string pVendorName, [Out, MarshalAs(UnmanagedType.BStr)] out string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [Out, MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetPlatformEngineName([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In, MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In, MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.CreateFilePath([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.UnregisterClusterInformation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.RegisterClusterInformation([In] tagClusterRegistrationInformation clusterRegInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetClusterInformation([Out] out tagClusterRegistrationInformation pClusterInformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.ResetPlatformList([Out] out int numPlatforms);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetNextPlatform([Out] out int pId);
        /// <summary>
        /// Raw list pointer parameter with the same contract as the public GetPlatformList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformList([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.DeletePlatformIdentity([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetStartupState([Out] out tagPlatformStartupSetting pStartupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetStartupState([In] tagPlatformStartupSetting startupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformRegister([Out] out int pPlatformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetPlatformRegister([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.DeletePlatformInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.DeleteObjectRuntimeInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.DeletePlatformList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetCmdStartOptions([In, MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetCmdStartOptions([Out, MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        /// <summary>
        /// The version 2 members redeclared for IPlatformInformationClerk4 pass the version 2
        /// structure, matching the public stubs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetPlatformIdentity2([In] int platformId, [In] ref tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformIdentity2([In] int platformId, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformIdentityFromPlatformName2([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformList2([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// The version 3 members redeclared for IPlatformInformationClerk4 pass
        /// tagPlatformRegistrationInformation3, matching the public stubs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.SetPlatformIdentity3([In] int platformId, [In] ref tagPlatformRegistrationInformation3 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformIdentity3([In] int platformId, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformIdentityFromPlatformName3([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);
        /// <summary>
        /// Same pointer contract as GetPlatformList3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk4.GetPlatformList3([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// Public members with the 4 suffix use tagPlatformRegistrationInformation4. No explicit
        /// IPlatformInformationClerk4 versions of them are declared, so any matching interface
        /// members bind to these stubs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlatformIdentity4([In] int platformId, [In] ref tagPlatformRegistrationInformation4 pPlatformIdentity);
        /// <summary>
        /// Reads the version 4 structure for an id through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentity4([In] int platformId, [Out] out tagPlatformRegistrationInformation4 pPlatformIdentity);
        /// <summary>
        /// Looks up the version 4 structure by name, using the same LPWStr input handling as the
        /// earlier name lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformIdentityFromPlatformName4([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation4 pPlatformIdentity);
        /// <summary>
        /// Same by-value IntPtr contract as the other list methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPlatformList4([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// The explicit IPlatformInformationClerk5 block covers the base members and every suffixed
        /// version from 2 to 4, each matching the public signature exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentity([In] int platformId, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentityFromPlatformName([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetPlatformIdentity([In] int platformId, [In] ref tagPlatformRegistrationInformation pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetOwnPlatformId([Out] out int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformServicesNames([In] int maxIn, [Out] out int serviceCount, [Out, MarshalAs(UnmanagedType.BStr)] out string names, [Out, MarshalAs(UnmanagedType.BStr)] out string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.AppendPlatformServicesNames([In, MarshalAs(UnmanagedType.BStr)] string names, [In, MarshalAs(UnmanagedType.BStr)] string options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformEngineName([Out, MarshalAs(UnmanagedType.BStr)] out string pVendorName, [Out, MarshalAs(UnmanagedType.BStr)] out string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [Out, MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetPlatformEngineName([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In, MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In, MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.CreateFilePath([In, MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In, MarshalAs(UnmanagedType.LPWStr)] string pFileName, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.UnregisterClusterInformation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.RegisterClusterInformation([In] tagClusterRegistrationInformation clusterRegInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetClusterInformation([Out] out tagClusterRegistrationInformation pClusterInformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.ResetPlatformList([Out] out int numPlatforms);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetNextPlatform([Out] out int pId);
        /// <summary>
        /// Raw list pointer parameter again, with the caller supplying writable storage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformList([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.DeletePlatformIdentity([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetStartupState([Out] out tagPlatformStartupSetting pStartupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetStartupState([In] tagPlatformStartupSetting startupState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformRegister([Out] out int pPlatformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetPlatformRegister([In] int platformId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.DeletePlatformInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.DeleteObjectRuntimeInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.DeletePlatformList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetCmdStartOptions([In, MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetCmdStartOptions([Out, MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
        /// <summary>
        /// The version 2 members redeclared for IPlatformInformationClerk5 pass
        /// tagPlatformRegistrationInformation2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetPlatformIdentity2([In] int platformId, [In] ref tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentity2([In] int platformId, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentityFromPlatformName2([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformList2([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// The version 3 members redeclared for IPlatformInformationClerk5 pass
        /// tagPlatformRegistrationInformation3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetPlatformIdentity3([In] int platformId, [In] ref tagPlatformRegistrationInformation3 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentity3([In] int platformId, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentityFromPlatformName3([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformList3([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// The version 4 members redeclared for IPlatformInformationClerk5 pass
        /// tagPlatformRegistrationInformation4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.SetPlatformIdentity4([In] int platformId, [In] ref tagPlatformRegistrationInformation4 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentity4([In] int platformId, [Out] out tagPlatformRegistrationInformation4 pPlatformIdentity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformIdentityFromPlatformName4([In, MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation4 pPlatformIdentity);
        /// <summary>
        /// Same pointer contract as GetPlatformList4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPlatformInformationClerk5.GetPlatformList4([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
        /// <summary>
        /// This public member has no explicit counterpart in this class, so any matching interface
        /// member binds to it. It takes two platform ids in and returns one int through supStatus.
        /// The meaning of that value is set by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPartnerPlatformSUPStatus([In] int platformId, [In] int partnerPlatformId, [Out] out int supStatus);
    }
}
