/*
 * Lets C# code write new BootstrapObject() to create a BootstrapObjectClass object, used through
 * IBootstrapController4.
 */
using System.Runtime.InteropServices;

namespace Interop.NmxSvc
{
    [ComImport]
    [Guid("F14886F9-7426-4A85-93F2-734D8950EB20")]
    [CoClass(typeof(BootstrapObjectClass))]
    public interface BootstrapObject : IBootstrapController4
    {
    }
}
