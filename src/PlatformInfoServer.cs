/*
 * Lets new PlatformInfoServer() create a PlatformInfoServerClass object that offers
 * IPlatformInfoServer calls and the Fire_OnInfoNotify event.
 */
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    [ComImport]
    [Guid("4E448140-AE83-11D3-939D-00C04F6BBD91")]
    [CoClass(typeof(PlatformInfoServerClass))]
    public interface PlatformInfoServer : IPlatformInfoServer, IInfoNotify_Event
    {
    }
}
