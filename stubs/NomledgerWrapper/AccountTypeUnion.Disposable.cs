// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the account selection panel
// disposes its AccountTypeUnion when it hands a selection out (part 004 asks it for one).
using System;

namespace NomledgerWrapper
{
    public partial class AccountTypeUnion : IDisposable
    {
        public void Dispose() { }
    }
}
