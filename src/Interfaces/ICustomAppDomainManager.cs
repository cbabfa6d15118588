/*
 * Declares a COM IUnknown interface that starts an app with one UTF-16 argument string or
 * terminates it.
 */
using System.Runtime.InteropServices;

namespace Melranex.Common.Interfaces
{
    [ComImport]
    [Guid("32000693-5BA7-4A4A-B403-789251539B5C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICustomAppDomainManager
    {
        /// <summary>
        /// Both results marshal as 32-bit integers.
        /// </summary>
        [return:MarshalAs(UnmanagedType.I4)]
        int RunApp([MarshalAs(UnmanagedType.LPWStr)] string args);

        [return:MarshalAs(UnmanagedType.I4)]
        int TerminateApp();

    }
}
