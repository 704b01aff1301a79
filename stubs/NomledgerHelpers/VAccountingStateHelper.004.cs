// Stand-in for the host's accounting helpers (NomledgerHelpers): VAccountingStateHelper keeps a state's
// company and what follows from it.
using System;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerHelpers
{
    public partial class VAccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;

        public VAccountingStateHelper() { }
        public VAccountingStateHelper(VAccountingStateHelper other) { if (other != null) mCompany = other.mCompany; }

        /// <summary>Is company another one than the helper's? (then the state must set it up again)</summary>
        public bool CheckCompany(CompanyShort company)
        {
            if (company == null) return false;
            return mCompany == null || mCompany.ObjectID != company.ObjectID;
        }

        public void SetCompanyShort(CompanyShort company) { mCompany = company; }
        public CompanyShort GetCompanyShort() { return mCompany; }
        public VCurrency GetBaseCurrency() { return VCurrency.GetBaseCurrency(); }
        public void Dispose() { }
    }
}
