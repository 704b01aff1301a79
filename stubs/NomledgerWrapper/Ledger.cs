// Stand-in for the host's ledger (NomledgerWrapper): the chart of accounts a company posts to.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class Ledger : BoBase
    {
        public string Name;
    }
}
