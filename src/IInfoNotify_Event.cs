/*
 * Presents the IInfoNotify outgoing calls as a .NET event. On a COM object, adding or removing a
 * handler goes through IInfoNotify_EventProvider.
 */
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    [ComEventInterface(typeof(IInfoNotify), typeof(IInfoNotify_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IInfoNotify_Event
    {
        event IInfoNotify_Fire_OnInfoNotifyEventHandler Fire_OnInfoNotify;
    }
}
