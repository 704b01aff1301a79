// Stand-in for the host's personnel business layer (PersonnelWrapper): civil status.
namespace PersonnelWrapper
{
    public enum CivilStatusEnum { UNKNOWN, SINGLE, MARRIED, DIVORCED, WIDOWED }
}
