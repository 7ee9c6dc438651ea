// Stand-in for the vendor's NmxSvc COM server: puts the stand-in objects behind the library's
// [ComImport] classes into Mono's COM creation table, so that `new BootstrapObject()` finds one,
// and does for callers the one step of COM event wiring that Mono lacks (Events).
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.NmxSvc;

namespace NmxSvcStandIn
{
    public static class Host
    {
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
            {
                table[typeof(BootstrapObjectClass)] = Creator(() => new Bootstrap());
                table[typeof(FMCObjClass)] = Creator(() => new FmcEndpoint());
                table[typeof(FMCCallbackClass)] = Creator(() => new FmcCallback());
                table[typeof(NmxStatisticsClass)] = Creator(() => new Statistics());
                table[typeof(PlatformInfoServerClass)] = Creator(() => new InfoServer());
            }
        }

        public static IInfoNotify_Event Events(object comObject)
        {
            var provider = typeof(IInfoNotify_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (IInfoNotify_Event)Activator.CreateInstance(provider, comObject);
        }

        private static ObjectCreationDelegate Creator(Func<object> create)
        {
            return aggregator => Marshal.GetIUnknownForObject(create());
        }
    }
}
