// Stand-in for the host's tax code (NomledgerWrapper): records in the store.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class TaxCode : BoBase
    {
        public CompanyShort Company;
        public string Code;
        public string Description;
        public bool Valid = true;
        public override string ToString() { return Code + " " + Description; }
    }
}
