/*
 * Declares a dual COM interface with one argumentless method forwarded to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport, Guid("E04AD4A2-E260-4A74-98CC-A63BDB6F9952"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _cptTimeSurveyQty
    {
        /// <summary>
        /// Late-bound callers invoke this method through dispatch ID 0x6003000a; early-bound
        /// callers go through the vtable.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginal();
    }
}
