// Stand-in for the host's personnel business layer (PersonnelWrapper): sex of a person.
namespace PersonnelWrapper
{
    public enum SexEnum { UNKNOWN, MALE, FEMALE, DIVERSE }
}
