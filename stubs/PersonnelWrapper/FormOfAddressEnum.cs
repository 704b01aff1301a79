// Stand-in for the host's personnel business layer (PersonnelWrapper): form of address.
namespace PersonnelWrapper
{
    public enum FormOfAddressEnum { NONE, MIST, MISS, OTHER }
}
