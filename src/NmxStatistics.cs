/*
 * Lets C# code write new NmxStatistics() to create an NmxStatisticsClass object, used through
 * INmxStatistics.
 */
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    [ComImport]
    [Guid("4169B479-54BD-11D3-A9CC-00A0C9FB55A0")]
    [CoClass(typeof(NmxStatisticsClass))]
    public interface NmxStatistics : INmxStatistics
    {
    }
}
