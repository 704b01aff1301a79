// Stand-in for the host's framework business layer (FrameworkWrapper): AnalysisCodeTable.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkWrapper
{
    /// <summary>A table of analysis codes (or of transaction codes) of a company.</summary>
    public partial class AnalysisCodeTable : BoBase
    {
        public string OidCompany;
        public LocalizedString ShortName = new LocalizedString();
        public bool TransactionCodes, Stop;
        public List<string> Codes = new List<string>();
        public LocalizedString GetLocalizedShortName() { return ShortName; }
        /// <summary>The table's codes as a list for a combo, the first entry empty.</summary>
        public TTntStringList GetCodeStringList() { TTntStringList l = new TTntStringList(); l.Add(""); foreach (string c in Codes) l.Add(c, c); return l; }
        public static List<AnalysisCodeTable> GetAnalysisCodeTables(CompanyShort company, bool transactionCodes)
        {
            return Store.All<AnalysisCodeTable>().FindAll(t => t.TransactionCodes == transactionCodes && (t.OidCompany == null || (company != null && t.OidCompany == company.ObjectID)));
        }
    }
}
