// Stand-in for the host's personnel business layer (PersonnelWrapper): kinds of designation (keys and texts a company defines).
namespace PersonnelWrapper
{
    public enum TypeOfDesignationEnum
    {
        ENTRYREASON, EMPLOYEECIRCLE, EMPLOYEEGROUP, ALLGFUNCTION, DEPARTMENT, ORGUNIT,
        // the same kinds under the names the entry screen searches with
        EMPLSUBGROUP = EMPLOYEECIRCLE, GROUP = EMPLOYEEGROUP, FUNCTION = ALLGFUNCTION,
        EMPLOYEE_CIRCLES = EMPLOYEECIRCLE, EMPLOYEE_GROUPS = EMPLOYEEGROUP, EMPLOYEE_FUNCTIONS = ALLGFUNCTION, DEPARTMENTS = DEPARTMENT, ORG_UNIT = ORGUNIT
    }
}
