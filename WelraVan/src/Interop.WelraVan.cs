/*
 * Declares the managed COM contracts for two dual, dispatchable interfaces and an enum of metric
 * indices used by one of their methods. Each interface is bound to its COM definition by its Guid,
 * and every method carries a DispId that selects the member at call time. Attributes on each
 * parameter control how strings, objects and optional values are marshalled across the COM
 * boundary.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
	/// <summary>
	/// The enum is int-backed, so a member crosses to xnGetSystemMetrics as a plain 32-bit index.
	/// Its values run without gaps from 0x0 to 0x2b.
	/// </summary>
	public enum xn_eSystemMetrics: int
	{
		xn_SM_CXSCREEN = 0x0,
		xn_SM_CYSCREEN = 0x1,
		xn_SM_CXVSCROLL = 0x2,
		xn_SM_CYHSCROLL = 0x3,
		xn_SM_CYCAPTION = 0x4,
		xn_SM_CXBORDER = 0x5,
		xn_SM_CYBORDER = 0x6,
		xn_SM_CXDLGFRAME = 0x7,
		xn_SM_CYDLGFRAME = 0x8,
		xn_SM_CYVTHUMB = 0x9,
		xn_SM_CXHTHUMB = 0xa,
		xn_SM_CXICON = 0xb,
		xn_SM_CYICON = 0xc,
		xn_SM_CXCURSOR = 0xd,
		xn_SM_CYCURSOR = 0xe,
		xn_SM_CYMENU = 0xf,
		xn_SM_CXFULLSCREEN = 0x10,
		xn_SM_CYFULLSCREEN = 0x11,
		xn_SM_CYKANJIWINDOW = 0x12,
		xn_SM_MOUSEPRESENT = 0x13,
		xn_SM_CYVSCROLL = 0x14,
		xn_SM_CXHSCROLL = 0x15,
		xn_SM_DEBUG = 0x16,
		xn_SM_SWAPBUTTON = 0x17,
		/// <summary>
		/// The reserved entries keep the numbering contiguous so that the later members keep their
		/// indices.
		/// </summary>
		xn_SM_RESERVED1 = 0x18,
		xn_SM_RESERVED2 = 0x19,
		xn_SM_RESERVED3 = 0x1a,
		xn_SM_RESERVED4 = 0x1b,
		xn_SM_CXMIN = 0x1c,
		xn_SM_CYMIN = 0x1d,
		xn_SM_CXSIZE = 0x1e,
		xn_SM_CYSIZE = 0x1f,
		xn_SM_CXFRAME = 0x20,
		xn_SM_CYFRAME = 0x21,
		xn_SM_CXMINTRACK = 0x22,
		xn_SM_CYMINTRACK = 0x23,
		xn_SM_CXDOUBLECLK = 0x24,
		xn_SM_CYDOUBLECLK = 0x25,
		xn_SM_CXICONSPACING = 0x26,
		xn_SM_CYICONSPACING = 0x27,
		xn_SM_MENUDROPALIGNMENT = 0x28,
		xn_SM_PENWINDOWS = 0x29,
		xn_SM_DBCSENABLED = 0x2a,
		xn_SM_CMOUSEBUTTONS = 0x2b
	}
	/// <summary>
	/// Calls go through IDispatch by DispId (the interface is dual and dispatchable), so each
	/// DispId must match the type library even if methods are reordered here.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("912E32AF-F7EC-48F1-830C-EF5487FECEF5")]
	public interface _xnGuiXP
	{
		/// <summary>
		/// The result comes back as a BSTR and is marshalled into a managed string.
		/// </summary>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string xnWhoCreatedMe();
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool xnXPInterfaceActive();
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool xnInitCommonControls();
		/// <summary>
		/// The device context and both colours travel as 32-bit ints. If bVertical is omitted, its
		/// DefaultParameterValue sends false.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In, Optional, DefaultParameterValue(false)] bool bVertical);
		/// <summary>
		/// The object goes out as an IDispatch pointer and is passed by ref. The callee may write a
		/// different reference back into the caller's variable.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
		/// <summary>
		/// If the optional arguments are omitted, lBckColor is sent as -1 and bResize as false.
		/// </summary>
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In, Optional, DefaultParameterValue(-1)] int lBckColor, [In, Optional, DefaultParameterValue(false)] bool bResize);
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnPreparaTabsDeprecated([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In, Optional, DefaultParameterValue(-1)] int lBckColor, [In, Optional, DefaultParameterValue(false)] bool bResize);
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int xnGetFontsDPI();
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		double xnGetAspectRatio();
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
		/// <summary>
		/// dLeft and dTop are in/out. The caller's current values are sent, and on return they hold
		/// whatever the component wrote.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnLockWindow([In] int hwnd);
		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void xnUnlockWindow();
	}
	/// <summary>
	/// This interface uses the same hidden, dual, dispatchable flags as the one above, so its
	/// single member is also reached by its DispId.
	/// </summary>
	[Guid("1000191D-BEAA-476E-936B-CC184AE3417B"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _xnMD5
	{
		/// <summary>
		/// sValue is passed by ref as a BSTR, so the caller's string may be replaced as well as
		/// read.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
	}
}
