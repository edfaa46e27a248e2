using System;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    ///   Managed event interface of <see cref="__xnTimer"/>. Casting a
    ///   timer object to it creates the provider named here over it.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }

    internal sealed partial class __xnTimer_EventProvider
    {
        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer
        {
            add { add_OnTimer(value); }
            remove { remove_OnTimer(value); }
        }

        /// <summary>
        ///   Unadvises every sink still listed and releases the
        ///   connection point. Run by the GC, or by Dispose.
        /// </summary>
        ~__xnTimer_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // Null until the first add: then nothing is advised.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (__xnTimer_SinkHelper tmpSink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                    // A finalizer lets nothing out: a source that is gone fails Unadvise,
                    // and ReleaseComObject refuses an object that is not a COM object.
                }
            }
        }
    }
}
