// Stand-in for the host's cashbook business layer (CashbookWrapper): the entries of an imported
// bank statement, kept in the store with the session they belong to.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace CashbookWrapper
{
    public partial class BankStatementEntry : BoBase
    {
        public string OIDSession;

        /// <summary>The session's entries the server's recognition allocates (none in the stand-in without rules).</summary>
        public static List<BankStatementEntry> Recognise(BankStatementPostingSession session)
        {
            return new List<BankStatementEntry>();
        }
    }
}
