/*
 * Extends the platform registration interface with a second identity record type,
 * tagPlatformRegistrationInformation2. It adds set, get-by-ID and get-by-name methods for that
 * record, plus a second whole-list call. Managed COM interop gives a derived interface no slots
 * from its base. Every base member is therefore declared again here in the base order, and the
 * four new members follow them. One object can then read or write a platform's identity in either
 * record form, using the same int platform IDs and platform names as the base methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
	/// <summary>
	/// Casting to this interface issues a QueryInterface for this GUID, so an object that
	/// implements only the base interface cannot be used through it. ComConversionLoss again
	/// reflects the IntPtr list parameters.
	/// </summary>
	[ComImport]
	[Guid("361A8B77-C77A-4A70-B220-FB502D6F847E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComConversionLoss]
	public interface IPlatformInformationClerk2 : IPlatformInformationClerk
	{
		/// <summary>
		/// Each redeclared member must keep the exact signature and marshalling of its base
		/// counterpart because it stands in the same slot. A mismatch would marshal arguments for a
		/// different native layout than the object expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformIdentity([In] int platformId, out tagPlatformRegistrationInformation pPlatformIdentity);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformIdentityFromPlatformName([In] [MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, out tagPlatformRegistrationInformation pPlatformIdentity);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetPlatformIdentity([In] int platformId, [In] [MarshalAs(UnmanagedType.Struct)] ref tagPlatformRegistrationInformation pPlatformIdentity);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetOwnPlatformId(out int platformId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformServicesNames([In] int maxIn, out int serviceCount, [MarshalAs(UnmanagedType.BStr)] out string names, [MarshalAs(UnmanagedType.BStr)] out string options);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetPlatformServicesNames([In] [MarshalAs(UnmanagedType.BStr)] string names, [In] [MarshalAs(UnmanagedType.BStr)] string options);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AppendPlatformServicesNames([In] [MarshalAs(UnmanagedType.BStr)] string names, [In] [MarshalAs(UnmanagedType.BStr)] string options);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformEngineName([MarshalAs(UnmanagedType.BStr)] out string pVendorName, [MarshalAs(UnmanagedType.BStr)] out string pFileName, [MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetPlatformEngineName([In] [MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In] [MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In] [MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In] [MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CreateFilePath([In] [MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In] [MarshalAs(UnmanagedType.LPWStr)] string pFileName, [MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnregisterClusterInformation();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RegisterClusterInformation([In] [MarshalAs(UnmanagedType.Struct)] tagClusterRegistrationInformation clusterRegInfo);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetClusterInformation(out tagClusterRegistrationInformation pClusterInformation);
		/// <summary>
		/// ResetPlatformList and GetNextPlatform called through this interface reach the same
		/// native slots as through the base interface. On one object, both views therefore advance
		/// a single object-held walk.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetPlatformList(out int numPlatforms);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetNextPlatform(out int pId);
		/// <summary>
		/// As in the base, the list address is a by-value IntPtr that the marshaller never writes
		/// back. GetPlatformList2 keeps that same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformList(out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeletePlatformIdentity([In] int platformId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetStartupState(out tagPlatformStartupSetting pStartupState);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetStartupState([In] tagPlatformStartupSetting startupState);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformRegister(out int pPlatformId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetPlatformRegister([In] int platformId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeletePlatformInfo();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteObjectRuntimeInfo();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeletePlatformList();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetCmdStartOptions([In] [MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetCmdStartOptions([MarshalAs(UnmanagedType.BStr)] out string pszCmdOption);
		/// <summary>
		/// The new members start after the twenty-six redeclared slots. The record goes in by ref
		/// marked [In], so its marshalling is set up for the input direction only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetPlatformIdentity2([In] int platformId, [In] [MarshalAs(UnmanagedType.Struct)] ref tagPlatformRegistrationInformation2 pPlatformIdentity);
		/// <summary>
		/// GetPlatformIdentity2 and GetPlatformIdentityFromPlatformName2 mirror the base lookups by
		/// ID and by LPWStr name, filling the second record type through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformIdentity2([In] int platformId, out tagPlatformRegistrationInformation2 pPlatformIdentity);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformIdentityFromPlatformName2([In] [MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, out tagPlatformRegistrationInformation2 pPlatformIdentity);
		/// <summary>
		/// Reports the total through an out int and takes the list address as a by-value IntPtr,
		/// the same shape as GetPlatformList.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPlatformList2(out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
	}
}
