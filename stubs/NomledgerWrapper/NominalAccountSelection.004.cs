// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): NominalAccountSelection,
// which nominal accounts a run takes (an account range and single accounts).
using System;
using System.Collections.Generic;

namespace NomledgerWrapper
{
    public partial class NominalAccountSelection : IDisposable
    {
        public string FromAccount = "";
        public string ToAccount = "";
        public List<string> Accounts = new List<string>();

        public NominalAccountSelection() { }

        public void Assign(NominalAccountSelection other)
        {
            if (other == null) return;
            FromAccount = other.FromAccount; ToAccount = other.ToAccount; Accounts = new List<string>(other.Accounts);
        }

        public virtual void Dispose() { }
    }
}
