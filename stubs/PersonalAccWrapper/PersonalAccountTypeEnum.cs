// Stand-in for the host's personal accounts (PersonalAccWrapper): customers and suppliers, records in the store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
namespace PersonalAccWrapper
{
    /// <summary>The spellings the parts use for the same kinds of personal account.</summary>
    public enum PersonalAccountTypeEnum
    {
        ENUM_CUSTOMER = 1, PA_TYPE_CUSTOMER = 1, patvCustomer = 1, EN_PA_TYPE_CUSTOMER = 1,
        ENUM_SUPPLIER = 2, PA_TYPE_SUPPLIER = 2, patvVendor = 2, EN_PA_TYPE_SUPPLIER = 2,
        EN_PA_TYPE_FINANCIAL = 3
    }
}
