/*
 * Declares the dual COM interface through which managed code drives time surveys. It covers
 * sessions and surveys, survey parameters, checking, writing, automating and finalizing surveys,
 * and time and presence records. Every method is a runtime-implemented interop stub, so each call
 * is forwarded to the underlying COM object, which does the work. Because the interface is dual,
 * callers can reach it through its vtable or late-bound through IDispatch using the listed
 * dispatch IDs.
 */
using ZenrorioComDatabase;
using ZenrorioComErrors;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport, Guid("08A6834A-A673-43BD-95E8-F2A846E2EE0D"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComConversionLoss]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// Indexed property getter, shown by the get_ prefix and the lIndex argument; its BSTR
        /// result arrives as a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_TimeError([In] int lIndex);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int NewSession([MarshalAs(UnmanagedType.BStr), In] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is passed in and out by reference, so the COM object can replace the caller's
        /// string. bRefreshOnly is optional and may be omitted.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, MarshalAs(UnmanagedType.BStr), Out] ref string sUser, [In, Optional] bool bRefreshOnly);
        /// <summary>
        /// lCheck is optional with a default of 0, so a call that passes only the survey ID sends 0
        /// for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        bool CheckSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck);
        /// <summary>
        /// Only lSurveyId is required. lCheck defaults to 0, and dtForcedDateTime takes the fixed
        /// DateTimeConstant default when omitted.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck, [In, DateTimeConstant(599264352000000000L), Optional] DateTime dtForcedDateTime, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string sForcedTerminalName);
        /// <summary>
        /// bUser is passed in and out by reference with a default of false, so the caller sees any
        /// value the COM object writes back.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AutomateSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(false)] bool bForce, [In, Out, Optional, DefaultParameterValue(false)] ref bool bUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        int DeautomateSurvey([In] int lSurveyId);
        /// <summary>
        /// lRilTempId is passed in and out, so the caller's variable may hold a value set by the
        /// COM object when the call returns. bIstantBalance defaults to false.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In, Optional, DefaultParameterValue(false)] bool bIstantBalance);
        /// <summary>
        /// Returns a cptTimeSurveyErrs interface pointer. Of the twelve parameters only the first
        /// three are required. The four update flags default to true, and bUseBalanceServer and
        /// bIgnoraLavEsterne default to false. bTerminaForzatamente is passed by reference, so the
        /// COM object can set it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [In, Optional] int lNestingID, [In, Optional, DefaultParameterValue(false)] bool bUseBalanceServer, [In, Optional, DefaultParameterValue(true)] bool bUpdateLavorazioni, [In, Optional, DefaultParameterValue(true)] bool bUpdateComponent, [In, Optional, DefaultParameterValue(true)] bool bUpdatePrezzi, [In, Optional, DefaultParameterValue(true)] bool bUpdateCosti, [In, Optional, DefaultParameterValue(false)] bool bIgnoraLavEsterne, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string sListinoVen, [In, Out, Optional, DefaultParameterValue(false)] ref bool bTerminaForzatamente);
        /// <summary>
        /// Only sFirm is required. Both dates fall back to the same fixed DateTimeConstant default
        /// when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        cptTimeSurveyErrs CheckSeq_Presence([MarshalAs(UnmanagedType.BStr), In] string sFirm, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string sEmployee, [In, DateTimeConstant(599264352000000000L), Optional] DateTime dateStart, [DateTimeConstant(599264352000000000L), In, Optional] DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by reference as an interface pointer, so the caller's variable
        /// may refer to a different object afterwards. iRollBack defaults to eRollBackOnError.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        /// <summary>
        /// Takes the same arguments and rollback default as WriteAndCheck_Time, but returns an int
        /// instead of a cptTimeSurveyErrs interface.
        /// </summary>
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteAndCheck_Operation([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        /// <summary>
        /// objRecords crosses as an IDispatch pointer by reference, so any automation object can be
        /// passed and the callee can replace it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In, Optional] bool bUseBalanceServer, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        /// <summary>
        /// The first four parameters are required and the rest are optional. iRollBack defaults to
        /// eRollBackOnError, and both check dates default to the fixed DateTimeConstant default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In, Optional] int lID, [Optional, In] int lSeconds, [Optional, MarshalAs(UnmanagedType.BStr), In] string sJustification, [Optional, DateTimeConstant(599264352000000000L), In] DateTime dateCheckStart, [DateTimeConstant(599264352000000000L), In, Optional] DateTime dateCheckEnd);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeleteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [MarshalAs(UnmanagedType.BStr), In] string sWhere, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        /// <summary>
        /// Has no result and no out arguments. bRebuildAll defaults to false, and both dates may be
        /// omitted.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateTimeSheet([MarshalAs(UnmanagedType.BStr), In] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sEmployee, [DateTimeConstant(599264352000000000L), In, Optional] DateTime dtStart, [DateTimeConstant(599264352000000000L), In, Optional] DateTime dtEnd, [In, Optional, DefaultParameterValue(false)] bool bRebuildAll);
        /// <summary>
        /// Returns a BSTR and also writes back lNestingID and bNestingExist through in/out
        /// references. bCheckQuantity defaults to false and iProductionSheetMode to
        /// eSurveyModeProduction.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(false)] bool bCheckQuantity, [In, Out, Optional] ref int lNestingID, [In, Out, Optional] ref bool bNestingExist, [In, Optional, DefaultParameterValue(xn_eTimeSurveyModes.eSurveyModeProduction)] xn_eTimeSurveyModes iProductionSheetMode);
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string sSheetCode);
        /// <summary>
        /// bAddSpaces is passed in and out with a default of true, so the COM object may change the
        /// caller's flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [In, Out, Optional, DefaultParameterValue(true)] ref bool bAddSpaces);
    }
}
