// Stand-in for the host's personnel business layer (PersonnelWrapper): kinds of designation (keys and texts a company defines).
namespace PersonnelWrapper
{
    public enum TypeOfDesignationEnum { ENTRYREASON, EMPLOYEECIRCLE, EMPLSUBGROUP, EMPLOYEEGROUP, GROUP, ALLGFUNCTION, FUNCTION, DEPARTMENT, ORGUNIT }
}
