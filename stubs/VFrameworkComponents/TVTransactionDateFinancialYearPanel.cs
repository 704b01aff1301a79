// Stand-in for the host's framework components (VFrameworkComponents): TVTransactionDateFinancialYearPanel.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Attribute = FrameworkWrapper.Attribute;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VFrameworkComponents
{
    /// <summary>A date and the financial year it falls in.</summary>
    public partial class TVTransactionDateFinancialYearPanel : UserControl
    {
        private readonly TVDateField mDate = new TVDateField();
        private CompanyShort mCompany;
        private string mOidFinancialYear;
        private bool mEmptyAllowed;
        public TVTransactionDateFinancialYearPanel() { Height = 24; mDate.Dock = DockStyle.Fill; Controls.Add(mDate); }
        public void SetEmptyAllowed(bool allowed) { mEmptyAllowed = allowed; }
        public void SetTranslatorModule(ref string module) { }
        public void SetCompanyShort(CompanyShort company) { mCompany = company; }
        public void Clear() { mDate.Text = ""; mOidFinancialYear = null; }
        public void SetDate(VDate date) { mDate.SetVDate(date); }
        public VDate GetDate() { return mDate.GetVDate(); }
        public void SetOidFinancialYear(string oid) { mOidFinancialYear = oid; }
        /// <summary>The company's financial year holding the date (or the one set), null when none.</summary>
        public void GetFinancialYear(ref FinancialYear year)
        {
            VDate d = GetDate();
            year = d.IsEmpty() ? Store.Find<FinancialYear>(mOidFinancialYear) : FinancialYear.GetFinancialYear(mCompany, d);
        }
    }
}
