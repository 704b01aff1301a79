// Stand-in for the host's personnel business layer (PersonnelWrapper): a filter on persons in charge.
using System;

namespace PersonnelWrapper
{
    public partial class PersonInChargeFilter : IDisposable
    {
        private string mOidPCompany;
        public void SetOidPCompany(string oid) { mOidPCompany = oid; }
        public bool Matches(PersonInCharge p) { return string.IsNullOrEmpty(mOidPCompany) || p.OidPCompany == mOidPCompany; }
        public void Dispose() { }
    }
}
