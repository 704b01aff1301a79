// Stand-in for the host's personal accounts (PersonalAccWrapper): customers and suppliers, records in the store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
namespace PersonalAccWrapper
{
    public enum AddressTypeEnum { ENUM_NONE, ENUM_ADVISOR, ENUM_REPRESENTATIVE }
}
