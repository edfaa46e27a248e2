/*
 * Declares a dual COM interface whose only member lets managed code enumerate the COM collection
 * with foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace ConceptComTimeSurvey
{
    [ComImport, Guid("E1C8BAF2-45E9-452C-9D28-EF1AE4FD156C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard new-enumerator ID. The custom marshaller wraps the
        /// returned IEnumVARIANT as an IEnumerator, and new hides the inherited IEnumerable member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
    }
}
