using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Coclass interface of the error collection; the component creates it, so no class is declared.
    /// </summary>
    [ComImport, Guid("E1C8BAF2-45E9-452C-9D28-EF1AE4FD156C")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }
}
