// Stand-in for the host's framework business layer (FrameworkWrapper): analysis code tables as the nominal ledger reads them.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class AnalysisCodeTable
    {
        /// <summary>A table of transaction codes (not of analysis codes).</summary>
        public bool TransactionCodes;
        public bool Stop;
        public LocalizedString ShortName { get { return new LocalizedString(Code); } }
        public LocalizedString GetLocalizedShortName() { return ShortName; }
        public static List<AnalysisCodeTable> GetAnalysisCodeTables(CompanyShort company, bool transactionCodes)
        {
            return GetAnalysisCodeTables(company).Where(t => t.TransactionCodes == transactionCodes).ToList();
        }
    }
}
