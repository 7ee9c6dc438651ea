/*
 * Turns calls that a COM connection point makes on IInfoNotify into .NET event callbacks, and
 * declares message codes and two COM callback interfaces. Each handler added to Fire_OnInfoNotify
 * gets its own sink helper, which is advised on the connection point and forwards the int it
 * receives to that handler. The provider holds the connection point container weakly, finds the
 * connection point on the first add, and releases it when the last sink is removed or on Dispose.
 * Adding, removing and Dispose all lock on the provider instance, so they run one at a time.
 */
namespace Interop.NmxSvc
{

	/// <summary>
	/// Object handed to COM as the IInfoNotify sink; ClassInterfaceType.None means no class
	/// interface is generated, so COM reaches it only through IInfoNotify.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IInfoNotify_SinkHelper : IInfoNotify
	{
		
		public IInfoNotify_Fire_OnInfoNotifyEventHandler m_Fire_OnInfoNotifyDelegate;
		
		/// <summary>
		/// Cookie from Advise; remove and Dispose pass it to Unadvise to detach exactly this sink.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Invoked by the COM source; the null check drops a notification that arrives before the
		/// add accessor has set the delegate.
		/// </summary>
		public void Fire_OnInfoNotify(int info)
		{
			if (this.m_Fire_OnInfoNotifyDelegate != null)
			{
				this.m_Fire_OnInfoNotifyDelegate(info);
			}
		}

		internal IInfoNotify_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_Fire_OnInfoNotifyDelegate = null;
		}
	}

	internal sealed class IInfoNotify_EventProvider : global::System.IDisposable, IInfoNotify_Event
	{
		
		/// <summary>
		/// Weak, with trackResurrection false, so the provider does not keep the COM object alive;
		/// Init needs the container still reachable.
		/// </summary>
		private global::System.WeakReference m_wkConnectionPointContainer;
		
		/// <summary>
		/// One helper per added handler; null before the first add and again after the last remove.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Null means not connected; the add accessor uses that to decide whether to call Init.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint rcpo = null;
			// The connection point is looked up by the GUID declared on the IInfoNotify interface
			// type.
			global::System.Guid tmpguid = typeof(IInfoNotify).GUID;
			((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpguid, out rcpo);
			this.m_ConnectionPoint = rcpo;
			this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Every add advises a new helper, even for a handler already added, so adding one handler
		/// twice makes it run twice per notification.
		/// </summary>
		public event IInfoNotify_Fire_OnInfoNotifyEventHandler Fire_OnInfoNotify
		{
		add
		{
			bool lockTaken = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IInfoNotify_SinkHelper iInfoNotify_SinkHelper = new IInfoNotify_SinkHelper();
				// Advise runs before the delegate is stored, so a notification that arrives in
				// between reaches a helper whose delegate is still null.
				this.m_ConnectionPoint.Advise(iInfoNotify_SinkHelper, out iInfoNotify_SinkHelper.m_dwCookie);
				iInfoNotify_SinkHelper.m_Fire_OnInfoNotifyDelegate = (IInfoNotify_Fire_OnInfoNotifyEventHandler)global::System.Delegate.Combine(iInfoNotify_SinkHelper.m_Fire_OnInfoNotifyDelegate, value);
				this.m_aEventSinkHelpers.Add(iInfoNotify_SinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					global::System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		// Removes only the first helper whose delegate equals the handler; a handler that was
		// never added changes nothing.
		remove
		{
			bool lockTaken = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IInfoNotify_SinkHelper iInfoNotify_SinkHelper = (IInfoNotify_SinkHelper)this.m_aEventSinkHelpers[i];
						if (iInfoNotify_SinkHelper.m_Fire_OnInfoNotifyDelegate != null && iInfoNotify_SinkHelper.m_Fire_OnInfoNotifyDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(iInfoNotify_SinkHelper.m_dwCookie);
							// count was read before RemoveAt, so a count of 1 means the list is
							// now empty: the connection point is released and both fields are
							// cleared, and the next add runs Init again.
							if (count <= 1)
							{
								global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// The loop must stop here because RemoveAt shifted the later items and
							// count is now stale.
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					global::System.Threading.Monitor.Exit(this);
				}
			}
		}
		}
		
		public IInfoNotify_EventProvider(object obj)
		{
			// The cast makes an object that is not an IConnectionPointContainer throw
			// InvalidCastException at construction rather than later.
			this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj, false);
		}
		
		/// <summary>
		/// Unadvises every helper and then releases the connection point; any exception is
		/// swallowed, so Dispose does not throw.
		/// </summary>
		public void Dispose()
		{
			bool lockTaken = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IInfoNotify_SinkHelper iInfoNotify_SinkHelper = (IInfoNotify_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(iInfoNotify_SinkHelper.m_dwCookie);
					}
					global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
				}
			}
			catch (global::System.Exception)
			{
			}
			finally
			{
				if (lockTaken)
				{
					global::System.Threading.Monitor.Exit(this);
				}
			}
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Explicit values open blocks and each unvalued member adds one to the one before it:
	/// SUBSCRIBE_HEARTBEAT_REQ is 4098 and RESP is 4099; the 4352 block runs to 4374, the others
	/// span 4416 to 4419, 4480 to 4484, and 4608 to VERSION_ERROR at 4615.
	/// </summary>
	public enum ActionTypes
	{
		OPENCONNECTION = 0,
		FMCACCEPTEDCONN = 1,
		SECURE_OPEN_CONNECTION = 256,
		NewConnectionReq = 257,
		CheckpointData = 258,
		FMTYPE_PLATFORM_INFO_REQ = 4096,
		FMTYPE_PLATFORM_INFO_RESP = 4097,
		FMTYPE_SUBSCRIBE_HEARTBEAT_REQ,
		FMTYPE_SUBSCRIBE_HEARTBEAT_RESP,
		FMTYPE_PLATFORM_HEARTBEAT = 4112,
		FMTYPE_GET_PARTNER_ENGINE_INFO_REQ = 4352,
		FMTYPE_GET_PARTNER_ENGINE_INFO_RESP,
		FMTYPE_SET_HEARTBEAT_REQ,
		FMTYPE_SET_HEARTBEAT_RESP,
		FMTYPE_SET_PARTNER_HEARTBEAT_REQ,
		FMTYPE_SET_PARTNER_HEARTBEAT_RESP,
		FMTYPE_SET_PARTNER_INDIRECT_DETECT_TIMEOUT_REQ,
		FMTYPE_SET_PARTNER_INDIRECT_DETECT_TIMEOUT_RESP,
		FMTYPE_SUBSCRIBE_STATUS_RESQ,
		FMTYPE_SUBSCRIBE_STATUS_RESP,
		FMTYPE_UNSUBSCRIBE_STATUS_RESQ,
		FMTYPE_UNSUBSCRIBE_STATUS_RESP,
		FMTYPE_REFRESH_STATUS_RESQ,
		FMTYPE_REFRESH_STATUS_RESP,
		FMTYPE_REDUNDANCY_STATUS_REQ,
		FMTYPE_REDUNDANCY_STATUS_RESP,
		FMTYPE_PLATFORM_STATUS_REQ,
		FMTYPE_PLATFORM_STATUS_RESP,
		FMTYPE_REDUNDANCY_ENGINE_INFO_REQ,
		FMTYPE_REDUNDANCY_ENGINE_INFO_RESP,
		FMTYPE_ENGINE_FAILOVER_OPERATION_REQ,
		FMTYPE_ENGINE_FAILOVER_OPERATION_RESP,
		FMTYPE_ENGINE_SWITCHING_TO_ACTIVE_NOTIFICATION_REQ,
		FMTYPE_ENGINE_FAILOVER_DATA = 4416,
		FMTYPE_ENGINE_FAILOVER_DATA_ACK,
		FMTYPE_ENGINE_SUBSCRIBER_LIST,
		FMTYPE_ENGINE_SUBSCRIBER_LIST_ACK,
		FMTYPE_ENGINE_FAILOVER_STATUS = 4480,
		FMTYPE_ENGINE_FAILOVER_STATUS_ACK,
		FMTYPE_ENGINE_PROCESS_STATUS,
		FMTYPE_ENGINE_PROCESS_STATUS_ACK,
		FMTYPE_PLATFORM_STATUS,
		NMXMTYPE_ENGINE_DATA = 4608,
		NMXMTYPE_SET_HEARTBEAT_RATE,
		NMXMTYPE_PLATFORM_HEARTBEAT,
		NMXMTYPE_GET_HEARTBEAT_RATE,
		NMXMTYPE_HEARTBEAT_DISCONNECT_REQ,
		NMXMTYPE_CONNECT_INFO,
		NMXMTYPE_CONNECT_INFO_REQ,
		NMXMTYPE_VERSION_ERROR
	}

	/// <summary>
	/// For a ComImport interface the order of its methods sets its vtable slots, so reordering or
	/// inserting methods breaks calls into the COM object.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("4AB54264-3B7A-49C1-8765-B6F905EAD0C3")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface AsyncIPlatformStatusCallback
	{
		/// <summary>
		/// InternalCall leaves the body to the runtime, which dispatches the call to the COM
		/// object's method in this slot.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Begin_NotifyPlatformStatus([global::System.Runtime.InteropServices.In] int lPlatformID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string bstrPlatformName, [global::System.Runtime.InteropServices.In] tagPlatformStatus lPlatformStatus, [global::System.Runtime.InteropServices.In] int lPlatformEngineStatus);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Finish_NotifyPlatformStatus();
	}

	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("B82F0BEA-08FC-47A1-9873-402BAF7600E3")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface AsyncIProcessStatusCallback
	{
		/// <summary>
		/// The BSTR marshaling converts the string to a COM BSTR for the call; the enum arguments
		/// are passed as their integer values.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Begin_NotifyProcessStatus([global::System.Runtime.InteropServices.In] int lPlatformID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string bstrProcessIdentity, [global::System.Runtime.InteropServices.In] int lPrivateData, [global::System.Runtime.InteropServices.In] tagPlatformProcessStatus lProcessStatus);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Finish_NotifyProcessStatus();
	}
}
