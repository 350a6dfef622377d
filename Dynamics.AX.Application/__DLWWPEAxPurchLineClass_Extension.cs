/*
 * Exposes, as an extension method on AxPurchLine, the per-instance extension object that holds
 * that line's DLWWPESalesLine.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public static class __DLWWPEAxPurchLineClass_Extension
    {
        [System.Diagnostics.DebuggerHidden]
        public static DLWWPEAxPurchLineClass_Extension GetDLWWPEAxPurchLineClass_Extension(this AxPurchLine _inst)
        {
            // The first call for a host creates the object; later calls on the same host return
            // that same object.
            return DLWWPEAxPurchLineClass_Extension.__GetExtensionFromHost__(_inst);
        }
    }
}
