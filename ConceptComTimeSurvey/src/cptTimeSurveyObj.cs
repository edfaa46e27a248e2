using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Coclass interface of the survey object; the component creates it, so no class is declared.
    /// </summary>
    [ComImport, Guid("A55816A5-0BAE-4FD1-ACFE-ECC4801C7315")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }
}
