// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): NominalLedgerItemShort, an account's code and name.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class NominalLedgerItemShort : BoBase
    {
        public string Code = "";
        public string Shortname = "";
        public NominalLedgerItemShort() { }
        public NominalLedgerItemShort(string code, string shortname) { Code = code ?? ""; Shortname = shortname ?? ""; }
        public VString GetCode() { return new VString(Code); }
        public VString GetShortname() { return new VString(Shortname); }
    }
}
