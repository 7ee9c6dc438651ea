/*
 * Extends the engine control interface with a second engine definition struct and a per-engine
 * redundancy identity lookup. Managed COM interop gives a derived interface no vtable slots from
 * its base, so the inherited members are declared again here first, in the base order, ahead of
 * the three new ones. A caller holding this interface can use either definition form for the same
 * engine ID. Casting an object to it performs a QueryInterface for its own GUID, and that cast
 * fails on objects that implement only the base interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
	/// <summary>
	/// The base named in the inheritance list supplies no slots of its own, which is why every base
	/// member is repeated below before the additions.
	/// </summary>
	[ComImport]
	[Guid("2BF52D84-0902-489F-84F8-77BD49BB932E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatformInfoServer2 : IPlatformInfoServer
	{
		/// <summary>
		/// These redeclared signatures must match the base ones exactly, marshalling attributes
		/// included, because each occupies the slot the native object uses for that base method; a
		/// mismatch would marshal arguments for a different native layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		tagNmxStatsInfo GetNmxStatistics();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetNmxStatistics();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsValidEngineId([In] int lEngineID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsAnyEngineOnScan();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetEngineDefinition([In] int lEngineID, [In] [MarshalAs(UnmanagedType.Struct)] ref tagEngineDefinition pEngDef);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		tagEngineDefinition GetEngineDefinition([In] int lEngineID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteEngineDefinition([In] int lEngineID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetFirstEngine();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetNextEngine();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetPlatformScanState([In] bool bScanState);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetPlatformScanState();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetEngineScanState([In] int lEngineID, [In] bool bScanState);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetEngineScanState([In] int lEngineID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetStartupType([In] int lEngineID, [In] int StartupType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetStartupType([In] int lEngineID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteFile();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int RegisterEngineStatusNotification([In] [MarshalAs(UnmanagedType.Interface)] IStatusNotify pStatusNotify);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnregisterEngineStatusNotification([In] int lCookie);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetEngineState([In] int lEngineID, [In] int EngineState);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetEngineRestart([In] int lEngineID, [In] bool bRestart);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetEngineRestart([In] int lEngineID);
		/// <summary>
		/// The first new slot follows the twenty-one redeclared ones. SetEngineDefinition2 and
		/// GetEngineDefinition2 take the same int engine ID as the older pair but carry
		/// tagEngineDefinition2, so both record forms address one engine.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetEngineDefinition2([In] int lEngineID, [In] [MarshalAs(UnmanagedType.Struct)] ref tagEngineDefinition2 pEngDef);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		tagEngineDefinition2 GetEngineDefinition2([In] int lEngineID);
		/// <summary>
		/// Returns the redundancy identity for an engine ID. No MarshalAs is given here, so the
		/// struct's default marshalling applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		tagRedundancyIdentity GetEngineRedundancyIdentity([In] int lEngineID);
	}
}
