/*
 * Declares a COM interface, reached through IUnknown, for reading and writing platform
 * registration records, engine and service names, cluster data, startup state and command-line
 * options. It extends IPlatformInformationClerk2 but repeats each inherited method with new, in
 * the same order, because the runtime lays out the COM vtable only from the members declared on
 * this interface. The four methods at the end take the slots after them. Each method returns void,
 * so a failing HRESULT from the object is raised as an exception.
 */
using System;
using System.Runtime.InteropServices;
namespace Interop.NmxSvc
{
	/// <summary>
	/// QueryInterface uses this IID when a COM object is cast to the interface, so changing it
	/// makes that cast fail.
	/// </summary>
	[ComImport]
	[Guid("361A8B77-C77A-4A70-B220-FB502D6F847F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComConversionLoss]
	public interface IPlatformInformationClerk3 : IPlatformInformationClerk2
	{
		new void GetPlatformIdentity([In] int platformId, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);

		new void GetPlatformIdentityFromPlatformName([In][MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation pPlatformIdentity);

		/// <summary>
		/// [In] ref passes the structure by address for the object to read, and [In] keeps the
		/// marshaler from copying any change back into the caller's variable.
		/// </summary>
		new void SetPlatformIdentity([In] int platformId, [In] ref tagPlatformRegistrationInformation pPlatformIdentity);

		new void GetOwnPlatformId([Out] out int platformId);

		/// <summary>
		/// maxIn goes in, while serviceCount, names and options come back as BSTRs that the
		/// marshaler turns into managed strings and frees.
		/// </summary>
		new void GetPlatformServicesNames([In] int maxIn, [Out] out int serviceCount, [Out][MarshalAs(UnmanagedType.BStr)] out string names, [Out][MarshalAs(UnmanagedType.BStr)] out string options);

		new void SetPlatformServicesNames([In][MarshalAs(UnmanagedType.BStr)] string names, [In][MarshalAs(UnmanagedType.BStr)] string options);

		new void AppendPlatformServicesNames([In][MarshalAs(UnmanagedType.BStr)] string names, [In][MarshalAs(UnmanagedType.BStr)] string options);

		new void GetPlatformEngineName([MarshalAs(UnmanagedType.BStr)] out string pVendorName, [MarshalAs(UnmanagedType.BStr)] out string pFileName, [MarshalAs(UnmanagedType.BStr)] out string pStartupOptions, [MarshalAs(UnmanagedType.BStr)] out string pConfigOptions);

		new void SetPlatformEngineName([In][MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In][MarshalAs(UnmanagedType.LPWStr)] string pFileName, [In][MarshalAs(UnmanagedType.LPWStr)] string pStartupOptions, [In][MarshalAs(UnmanagedType.LPWStr)] string pConfigOptions);

		new void CreateFilePath([In][MarshalAs(UnmanagedType.LPWStr)] string pVendorName, [In][MarshalAs(UnmanagedType.LPWStr)] string pFileName, [Out][MarshalAs(UnmanagedType.BStr)] out string pbstrFilePath);

		new void UnregisterClusterInformation();

		/// <summary>
		/// The structure is passed by value, so the object works on a copy and nothing flows back
		/// through this parameter.
		/// </summary>
		new void RegisterClusterInformation([In] tagClusterRegistrationInformation clusterRegInfo);

		new void GetClusterInformation([Out] out tagClusterRegistrationInformation pClusterInformation);

		new void ResetPlatformList([Out] out int numPlatforms);

		new void GetNextPlatform([Out] out int pId);

		/// <summary>
		/// ppPlatformList is a plain IntPtr, so the marshaler passes the address unchanged. The
		/// caller must supply memory at that address and read what the object writes there. The
		/// same holds for the later list methods.
		/// </summary>
		new void GetPlatformList([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);

		new void DeletePlatformIdentity([In] int platformId);

		new void GetStartupState([Out] out tagPlatformStartupSetting pStartupState);

		new void SetStartupState([In] tagPlatformStartupSetting startupState);

		new void GetPlatformRegister([Out] out int pPlatformId);

		new void SetPlatformRegister([In] int platformId);

		new void DeletePlatformInfo();

		new void DeleteObjectRuntimeInfo();

		new void DeletePlatformList();

		new void SetCmdStartOptions([In][MarshalAs(UnmanagedType.LPWStr)] string szCmdOption);

		new void GetCmdStartOptions([MarshalAs(UnmanagedType.BStr)][Out] out string pszCmdOption);

		new void SetPlatformIdentity2([In] int platformId, [In] ref tagPlatformRegistrationInformation2 pPlatformIdentity);

		new void GetPlatformIdentity2([In] int platformId, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);

		new void GetPlatformIdentityFromPlatformName2([In][MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation2 pPlatformIdentity);

		new void GetPlatformList2([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);

		/// <summary>
		/// These four members are new to this interface and sit after every inherited slot.
		/// Inserting or reordering any declaration above them shifts their slots, so calls would
		/// reach the wrong method.
		/// </summary>
		void SetPlatformIdentity3([In] int platformId, [In] ref tagPlatformRegistrationInformation3 pPlatformIdentity);

		void GetPlatformIdentity3([In] int platformId, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);

		void GetPlatformIdentityFromPlatformName3([In][MarshalAs(UnmanagedType.LPWStr)] string pPlatformName, [Out] out tagPlatformRegistrationInformation3 pPlatformIdentity);

		void GetPlatformList3([Out] out int plTotalPlatforms, [Out] IntPtr ppPlatformList);
	}
}
