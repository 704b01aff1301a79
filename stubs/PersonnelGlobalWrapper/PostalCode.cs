// Stand-in for the host's global personnel data (PersonnelGlobalWrapper): a postal code and its town.
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>A postal code and its town.</summary>
    public partial class PostalCode : BoBase
    {
        public string Code;
        public string Town;
        public string GetPostalCode() { return Code; }
        public string GetTown() { return Town; }
        public static List<PostalCode> GetPostalCodes() { return Store.All<PostalCode>(); }
    }
}
