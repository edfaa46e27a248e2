// Stand-in for the errors component's interop types, which are not on this machine: only the
// type that the time-survey interface names, with the member it names.
namespace ZenrorioComErrors
{
    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError
    }
}
