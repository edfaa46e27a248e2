/*
 * Managed sink advised on the COM connection point. When the COM object fires ChangeRilRight, the
 * sink forwards the call to its stored delegate, if it has one.
 */
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        public int m_dwCookie;

        public void ChangeRilRight()
        {
            if (m_ChangeRilRightDelegate != null)
            {
                m_ChangeRilRightDelegate();
            }
        }

        internal __cptTimeSurveyQty_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeRilRightDelegate = null;
        }
    }
}
