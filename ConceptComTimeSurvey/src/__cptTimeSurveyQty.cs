/*
 * Declares the dispatch-only source interface whose single method, ChangeRilRight, the COM object
 * calls back on, and the parameterless delegate type that managed handlers of that event must
 * match.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport, Guid("40F98B60-8CDC-4B35-ABF1-E2B12D121947"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChangeRilRight();
    }

    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
}
