// Stand-in for the host's framework business layer (FrameworkWrapper): PeriodTypeEnum, the length of the periods of a distribution.
namespace FrameworkWrapper
{
    public enum PeriodTypeEnum { TAG, WOCHE, MONAT, QUARTAL, HALBJAHR, JAHR }
}
