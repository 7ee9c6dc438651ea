/*
 * Lets C# code write new MxValue() to create an MxValueClass object, used through IMxValue.
 */
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    [ComImport]
    [Guid("D4905673-9679-4FD3-949C-DC26E10482B0")]
    [CoClass(typeof(MxValueClass))]
    public interface MxValue : IMxValue
    {
    }
}
