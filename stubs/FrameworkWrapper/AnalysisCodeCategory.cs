// Stand-in for the host's framework business layer (FrameworkWrapper): which analysis code tables
// a kind of record (e.g. a nominal ledger posting) uses in a company.
using System.Collections.Generic;
using BaseWrapper;

namespace FrameworkWrapper
{
    public enum AnalysisCodeCategoryEnum { accNominalLedgerItem, accPersonalAccount }

    public partial class AnalysisCodeCategory
    {
        public List<AnalysisCodeTable> Tables = new List<AnalysisCodeTable>();

        /// <summary>The company's analysis code tables, in order, for the kind of record.</summary>
        public static AnalysisCodeCategory GetAnalysisCodeCategory(CompanyShort company, AnalysisCodeCategoryEnum kind)
        {
            return new AnalysisCodeCategory { Tables = AnalysisCodeTable.GetAnalysisCodeTables(company) };
        }
    }
}
