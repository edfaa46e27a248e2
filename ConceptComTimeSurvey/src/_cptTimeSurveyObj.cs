/*
 * Declares a dual COM interface for a survey object, with an indexed string getter, a Details
 * property and a reset call, all forwarded to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport, Guid("A55816A5-0BAE-4FD1-ACFE-ECC4801C7315"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// Indexed property getter: lIndex selects the entry, and the BSTR result arrives as a
        /// managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_RuleKey([In] int lIndex);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// Shares dispatch ID 0x68030000 with get_Details, so the two form one COM property. The
        /// setter takes its value by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        void set_Details([Out, In, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets RHS);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }
}
