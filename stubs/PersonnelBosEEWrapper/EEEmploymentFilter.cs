// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): a filter on employments.
using System;

namespace PersonnelBosEEWrapper
{
    public partial class EEEmploymentFilter : IDisposable
    {
        private string mOidPCompany;
        private int mPnr;
        public void SetOidPCompany(string oid) { mOidPCompany = oid; }
        public void SetPnr(int pnr) { mPnr = pnr; }
        public bool Matches(EEEmployment e) { return (string.IsNullOrEmpty(mOidPCompany) || e.GetOidPCompany() == mOidPCompany) && (mPnr == 0 || e.GetPersonnelNumber() == mPnr); }
        public void Dispose() { }
    }
}
