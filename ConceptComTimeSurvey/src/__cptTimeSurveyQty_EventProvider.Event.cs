using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ConceptComTimeSurvey
{
    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        /// <summary>
        /// The event that subscribers see; each handler goes through add_ChangeRilRight and
        /// remove_ChangeRilRight.
        /// </summary>
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight
        {
            add
            {
                this.add_ChangeRilRight(value);
            }
            remove
            {
                this.remove_ChangeRilRight(value);
            }
        }

        /// <summary>
        /// Reached from Dispose; a plain method, since no code can call a destructor. Unadvises every
        /// sink still listed and releases the connection point. No exception gets out: a source that
        /// is gone fails Unadvise, and ReleaseComObject refuses an object that is not a COM object.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is advised.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
