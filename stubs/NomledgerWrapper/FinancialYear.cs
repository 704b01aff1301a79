// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): FinancialYear.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerWrapper
{
    public partial class FinancialYear : CopyableBoBase
    {
        public string OidCompany;
        public VDate From;
        public VDate To;
        public FinancialYear() { }
        public FinancialYear(object other) : base(other) { }
        /// <summary>The company's financial year holding the date, null when there is none.</summary>
        public static FinancialYear GetFinancialYear(CompanyShort company, VDate date)
        {
            return Store.All<FinancialYear>().Find(y => (company == null || y.OidCompany == company.ObjectID) && y.From != null && y.To != null && y.From <= date && date <= y.To);
        }
    }
}
