using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Coclass interface of the detail collection; the component creates it, so no class is declared.
    /// </summary>
    [ComImport, Guid("9924ECBC-9A80-4E79-B0BC-E317D4C23E69")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }
}
