// Stand-in for the database component's interop types, which are not on this machine: only the
// types that the time-survey interfaces name, with the members they name.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }

    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction
    }
}
