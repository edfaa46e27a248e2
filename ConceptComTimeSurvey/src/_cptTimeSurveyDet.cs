/*
 * Declares a dual COM interface that exposes one runtime-forwarded method on a survey detail
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport, Guid("3C6CF9FB-8D49-4230-9804-79F1FF56DEFB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _cptTimeSurveyDet
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all the work happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void ResetSurveyID();
    }
}
