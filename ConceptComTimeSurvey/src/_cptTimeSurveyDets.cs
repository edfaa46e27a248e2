/*
 * Declares the dual COM interface for a survey detail collection, with two calls forwarded to the
 * COM object.
 */
using ZenrorioComDatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport, Guid("9924ECBC-9A80-4E79-B0BC-E317D4C23E69"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection is an in/out reference, so the COM object may replace the caller's
        /// connection. lSurveyId is optional.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Initialize([MarshalAs(UnmanagedType.Interface), Out, In] ref xnConnection objConnection, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional] int lSurveyId);
        /// <summary>
        /// bRestoreChildren defaults to true, so a call with no argument passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void RestoreOriginalQuantities([In, Optional, DefaultParameterValue(true)] bool bRestoreChildren);
    }
}
