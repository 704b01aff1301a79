// Stand-in for the host's accounting helpers (NomledgerHelpers): the company an accounting state
// works for.
using System;
using BaseWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;

        /// <summary>True when the company differs from the one held (the caller then takes it over).</summary>
        public bool CheckCompany(CompanyShort company)
        {
            if (company == null) return mCompany != null;
            return mCompany == null || mCompany.ObjectID != company.ObjectID;
        }

        public void SetCompanyShort(CompanyShort company) { mCompany = company == null ? null : new CompanyShort(company); }
        public CompanyShort GetCompanyShort() { return mCompany; }
        public void Dispose() { }
    }
}
