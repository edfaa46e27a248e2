/*
 * Connects the COM object's ChangeRilRight connection point to managed delegates. The constructor
 * only keeps the object as a connection point container. The first handler added triggers Init,
 * which looks up the connection point for the __cptTimeSurveyQty source interface. Each handler
 * gets its own sink helper, advised separately, and each helper invokes its own delegate. Removing
 * the last helper releases the connection point and clears the list, so the next add repeats the
 * lookup. Add and remove both run under a lock on this instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ConceptComTimeSurvey
{
    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, together with the cookie needed to unadvise it.
        /// It is null until Init runs, and null again after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint point = null;
            Guid riid = typeof(__cptTimeSurveyQty).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            m_ConnectionPoint = point;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cptTimeSurveyQty_SinkHelper helper = new __cptTimeSurveyQty_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the delegate is stored. A callback that arrives in between
                // reaches a helper whose null check turns it into a no-op.
                m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ChangeRilRightDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the first matching helper is removed per call, so a handler
                            // added twice needs two removals.
                            if ((helper.m_ChangeRilRightDelegate != null) && helper.m_ChangeRilRightDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so a value of 1 means the list
                                // is now empty. For example, adding and then removing a single
                                // handler releases the connection point and nulls both fields.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public __cptTimeSurveyQty_EventProvider(object TypedObjectToTrack)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)TypedObjectToTrack;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
