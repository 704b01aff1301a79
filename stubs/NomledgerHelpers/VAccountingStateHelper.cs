// Stand-in for the host's accounting helpers (NomledgerHelpers): VAccountingStateHelper.
using System;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using System.Windows.Forms;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;

namespace NomledgerHelpers
{
    /// <summary>Holds a list or detail state's company and what depends on it: accounting setup, financial year, currency, tax rules.</summary>
    public partial class VAccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;
        private FinancialYear mFinancialYear;
        public CompanyShort GetCompanyShort() { return mCompany; }
        public CompanyShort GetCompany() { return mCompany; }
        /// <summary>True when the given company is not the one the state was prepared for.</summary>
        public bool CheckCompany(CompanyShort company) { return mCompany == null || company == null || mCompany.ObjectID != company.ObjectID; }
        public bool HasExistingCompany() { return mCompany != null; }
        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company;
            mFinancialYear = FinancialYear.GetFinancialYear(company, VDate.Today());
        }
        public FinanceSetup GetFinanceSetup() { return FinanceSetup.GetFinanceSetup(mCompany); }
        public FinanceSetupShort GetFinanceSetupShort() { return GetFinanceSetup(); }
        public FinancialYear GetFinancialYear() { return mFinancialYear; }
        public void SetFinancialYear(FinancialYear year) { mFinancialYear = year; }
        public VCurrency GetBaseCurrency() { FinanceSetup s = GetFinanceSetup(); return s == null ? null : s.BaseCurrency; }
        public Jurisdiction GetJurisdiction() { return Jurisdiction.For(mCompany == null ? JurisdictionEnum.DE : mCompany.Jurisdiction); }
        public void Dispose() { }
    }
}
