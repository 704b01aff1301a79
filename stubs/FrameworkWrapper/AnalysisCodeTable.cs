// Stand-in for the host's framework business layer (FrameworkWrapper): a company's analysis code
// table (Auswertungsschlüssel) and its codes, kept in the in-memory store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using VarCom10;

namespace FrameworkWrapper
{
    public partial class AnalysisCodeTable : BoBase
    {
        public CompanyShort Company;
        public string Code;
        /// <summary>The table's codes, separated by ';'.</summary>
        public string Codes = "";

        public string GetCode() { return Code; }

        /// <summary>The table's codes as a list to choose from.</summary>
        public TTntStringList GetCodeStringList()
        {
            TTntStringList list = new TTntStringList();
            foreach (string c in (Codes ?? "").Split(';').Where(c => c.Trim().Length > 0)) list.Add(c.Trim());
            return list;
        }

        public static List<AnalysisCodeTable> GetAnalysisCodeTables(CompanyShort company)
        {
            return Store.Where<AnalysisCodeTable>(t => company != null && t.Company != null && t.Company.ObjectID == company.ObjectID).OrderBy(t => t.Code).ToList();
        }
    }
}
