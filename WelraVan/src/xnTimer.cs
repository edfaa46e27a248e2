using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    ///   Sink helper class for the event interface <see cref="__xnTimer"/>.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        /// <summary>
        ///   Storage for the <see cref="__xnTimer_Event.OnTimer"/>
        ///   event.
        /// </summary>
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        /// <summary>
        ///   Connection point cookie as setup by the connecting-from
        ///   part of COM.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void OnTimer()
        {
            // The field is read once into a local, and both the null check and the call use that
            // copy. Ticks that arrive with no handler stored are dropped.
            __xnTimer_OnTimerEventHandler eventDelegate = m_OnTimerDelegate;
            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        /// <summary>
        ///   Construct a new instance.
        /// </summary>
        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }
    internal sealed partial class __xnTimer_EventProvider :
                        __xnTimer_Event, IDisposable
    {

        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        ///   Looks up the connection point and sets up the sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp;

            // FindConnectionPoint takes the IID of the timer's outgoing interface. If the source has
            // no connection point for it, the lookup fails.
            Guid tmpGuid = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
        m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        ///   Adds a __xnTimer_OnTimerEventHandler to the event
        ///   <see cref="__xnTimer_Event.OnTimer"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            // The lock serializes add and remove on the shared connection point and sink list.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One sink is created per subscription. Adding the same delegate twice gives two
                // sinks, and the handler runs twice per tick.
                __xnTimer_SinkHelper tmpSink = new __xnTimer_SinkHelper();
                int tmpCookie;
                // Advise runs before the sink is stored. If it throws, the list is left unchanged.
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_OnTimerDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnTimer_OnTimerEventHandler to the event
        ///   <see cref="__xnTimer_Event.OnTimer"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The count is taken before RemoveAt. This is safe because the loop returns right
                // after the first match.
                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnTimer_SinkHelper tmpSink = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals matches the same method and target. Only the first matching
                    // sink is removed.
                    if ((tmpSink.m_OnTimerDelegate != null) && (tmpSink.m_OnTimerDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        // A count of one before removal means no sinks are left. The connection
                        // point is released, and the next add runs Init again.
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Construct a new instance.
        /// </summary>
        public __xnTimer_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container. The lookup waits until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Prevents a second finalizer run after the explicit one above.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    ///   Event interface of the timer component.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C132801A-CF8B-49BC-8AB4-CB376C87CF76")]
    public interface __xnTimer
    {
        /// <summary>
        /// DispId 1 must match the id the timer source raises. Dispatch is by id, not by name.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void OnTimer();
    }

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

}
